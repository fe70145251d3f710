/*
 * Holds one quotation header as a flat set of settable properties with no behavior or validation.
 * Its int IdClienteCotiz has the same name and type as the field that ClienteCotizDeta carries.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class ClienteCotiz
    {
        public int IdClienteCotiz { get; set; }
        public string Codigo { get; set; }
        public DateTime FechaCotiz { get; set; }
        public string NumDocum { get; set; }
        public string Vendedor { get; set; }
        public string Condiciones { get; set; }
        public string Garantia { get; set; }
        public DateTime FechaVigencia { get; set; }
        public string IdUsuarios { get; set; }
        public int FormaPago { get; set; }
        public int Plazo { get; set; }
        public int PlazoEntrega { get; set; }
        public int Abierta { get; set; }
        public string Ubicacion { get; set; }
        public decimal TotalPedido { get; set; }
        public decimal Anticipo { get; set; }
        /// <summary>
        /// FechaEntrega and FechaAprobacion are non-nullable DateTime values, so an unset one reads
        /// as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime FechaEntrega { get; set; }
        public DateTime FechaAprobacion { get; set; }
    }
}
