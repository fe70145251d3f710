namespace QuickFactWeb.Models
{
    public class BODEGA_InvCierres
    {
    }
}
