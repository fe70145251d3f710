namespace QuickFactWeb.Models
{
    public class HojaCostosDet
    {
    }
}
