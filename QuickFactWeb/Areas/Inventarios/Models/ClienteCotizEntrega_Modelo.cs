namespace QuickFactWeb.Areas.Inventarios.Models
{
    public class ClienteCotizEntrega_Modelo
    {
    }
}
