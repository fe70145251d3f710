namespace QuickFactWeb.Models
{
    public class InvSaldoMensual
    {
    }
}
