namespace QuickFactWeb.Models
{
    public class maeinv
    {
    }
}
