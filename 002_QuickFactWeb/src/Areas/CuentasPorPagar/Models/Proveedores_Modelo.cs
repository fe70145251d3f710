namespace QuickFactWeb.Areas.CuentasPorPagar.Models
{
    public class Proveedores_Modelo
    {
    }
}
