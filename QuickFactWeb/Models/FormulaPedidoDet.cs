namespace QuickFactWeb.Models
{
    public class FormulaPedidoDet
    {
    }
}
