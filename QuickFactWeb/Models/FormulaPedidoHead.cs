namespace QuickFactWeb.Models
{
    public class FormulaPedidoHead
    {
    }
}
