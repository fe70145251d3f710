namespace QuickFactWeb.Models
{
    public class municipios
    {
    }
}
