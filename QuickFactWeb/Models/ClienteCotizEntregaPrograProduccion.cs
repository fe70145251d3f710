/*
 * Holds a production schedule entry for a delivery; every field except the int key can be null, so
 * the link, date and quantities may all be absent.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class ClienteCotizEntregaPrograProduccion
    {
        public int IdClienteCotizEntregaPrograProduccion { get; set; }
        public int? IdClienteCotizEntrega { get; set; }
        public string codinv { get; set; }
        public DateTime? fechaProgramadaProduccion { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? CantidadProducida { get; set; }
    }
}
