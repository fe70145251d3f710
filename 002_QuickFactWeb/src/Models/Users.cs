namespace QuickFactWeb.Models
{
    public class Users
    {
    }
}
