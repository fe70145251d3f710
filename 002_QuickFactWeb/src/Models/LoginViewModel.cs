namespace QuickFactWeb.Models
{
    public class LoginViewModel
    {
    }
}
