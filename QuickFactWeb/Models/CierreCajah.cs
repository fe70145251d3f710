namespace QuickFactWeb.Models
{
    public class CierreCajah
    {
    }
}
