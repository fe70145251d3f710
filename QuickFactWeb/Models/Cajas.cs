namespace QuickFactWeb.Models
{
    public class Cajas
    {
    }
}
