/*
 * Data holder that pairs a name, date, term and conditions with a unit price for an item code; it
 * has properties only.
 */
using System;

namespace QuickFactWeb.Models
{
    using System;

    public partial class sp_ClienteCotiz_UltimasCotizacionPorProducto_Result
    {
        public string Clienteeedor { get; set; }
        public System.DateTime FechaCotiz { get; set; }
        public int Plazo { get; set; }
        public string Condiciones { get; set; }
        public decimal PrecUnit { get; set; }
        public string Codinv { get; set; }
        public string DescripcionProducto { get; set; }
    }
}
