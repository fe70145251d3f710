namespace QuickFactWeb.Models
{
    public class Grupos
    {
    }
}
