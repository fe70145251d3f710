/*
 * Holds one ProvCotizDeta record: keys, item code, quantity, price and amount columns, and text
 * terms, with no behaviour of its own.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class ProvCotizDeta
    {
        public int IdProvCotizDeta { get; set; }
        public int IdProvCotiz { get; set; }
        public string Codinv { get; set; }
        public decimal Unidades { get; set; }
        public decimal PrecUnit { get; set; }
        /// <summary>
        /// Total is stored on its own. Nothing here derives it from Unidades and PrecUnit, so with
        /// Unidades 3 and PrecUnit 2.50 it stays whatever was assigned rather than becoming 7.50.
        /// </summary>
        public decimal Total { get; set; }
        public int EntregaTotal { get; set; }
        public string CondicionesEntrega { get; set; }
        public decimal Transporte { get; set; }
        public decimal Seguro { get; set; }
        public string CalidadProducto { get; set; }
        public string CapacidadTecnica { get; set; }
    }
}
