namespace QuickFactWeb.Models
{
    public class FormulaPedidoHeadHistorico
    {
    }
}
