namespace QuickFactWeb.Models
{
    public class bodega
    {
    }
}
