namespace QuickFactWeb.Models
{
    public class deptos
    {
    }
}
