namespace QuickFactWeb.Models
{
    public class tipo_pago
    {
    }
}
