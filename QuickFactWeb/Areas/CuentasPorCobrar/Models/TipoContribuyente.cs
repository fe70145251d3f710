/*
 * Plain pair of a numeric code and its description, without attributes.
 */
namespace QuickFactWeb.Areas.CuentasPorCobrar.Models
{
    public class TipoContribuyente
    {
        public int codigo { get; set; }
        public string descripcion { get; set; }
    }
}
