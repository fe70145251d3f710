namespace QuickFactWeb.Models
{
    public class Bitacora
    {
    }
}
