namespace QuickFactWeb.Areas.Inventarios.Models
{
    public class ClienteCotizDeta_Modelo
    {
    }
}
