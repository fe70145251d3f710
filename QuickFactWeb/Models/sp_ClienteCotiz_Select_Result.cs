/*
 * Data holder for one header row with dates, terms, totals and a location; it has auto-properties
 * only.
 */
using System;

namespace QuickFactWeb.Models
{
    public partial class sp_ClienteCotiz_Select_Result
    {
        public int IdClienteCotiz { get; set; }
        public string Codigo { get; set; }
        public System.DateTime FechaCotiz { get; set; }
        public string NumDocum { get; set; }
        public string Vendedor { get; set; }
        public string Condiciones { get; set; }
        public string Garantia { get; set; }
        public System.DateTime FechaVigencia { get; set; }
        public string IdUsuarios { get; set; }
        public int FormaPago { get; set; }
        public int Plazo { get; set; }
        public int PlazoEntrega { get; set; }
        /// <summary>
        /// Abierta, like FormaPago, is stored as an int, so no range is enforced here.
        /// </summary>
        public int Abierta { get; set; }
        public string Ubicacion { get; set; }
        public decimal TotalPedido { get; set; }
        public decimal Anticipo { get; set; }
        /// <summary>
        /// All four DateTime members are non-nullable, so an unset one reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public System.DateTime FechaEntrega { get; set; }
        public System.DateTime FechaAprobacion { get; set; }
    }
}
