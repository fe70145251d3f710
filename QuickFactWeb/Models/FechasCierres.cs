namespace QuickFactWeb.Models
{
    public class FechasCierres
    {
    }
}
