/*
 * Carries one formula line for an order: a component code, its units, unit cost, total, waste
 * percentage and product name, with no logic or validation.
 */
using System.Web;

namespace QuickFactWeb.Areas.Inventarios.Models
{
    public class FormulaPedidoDet_Modelo
    {
        public int IdFormulaPedidoDet { get; set; }
        public int IdFormulaPedidoHead { get; set; }
        public string CodinvPedidoDet { get; set; }
        public decimal Unidades { get; set; }
        public decimal CostoUnit { get; set; }
        public decimal Total { get; set; }
        public decimal PorcentajeDesperdicio { get; set; }
        public string NombreProducto { get; set; }
    }
}
