namespace QuickFactWeb.Areas.CuentasPorPagar.Models
{
    public class QuedansModelo
    {
    }
}
