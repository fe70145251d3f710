namespace QuickFactWeb.Models
{
    public class CierreCajad
    {
    }
}
