namespace QuickFactWeb.Models
{
    public class parametros_cta_producto
    {
    }
}
