/*
 * Holds one ProvCotizEntrega entry with its own id, an IdProvCotizDeta value, a required
 * FechaCompromiso date, a decimal CantidadEntregar, and free-text HoraCompromiso and Comentario.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class ProvCotizEntrega
    {
        public int IdProvCotizEntrega { get; set; }
        public int IdProvCotizDeta { get; set; }
        public System.DateTime FechaCompromiso { get; set; }
        public decimal CantidadEntregar { get; set; }
        /// <summary>
        /// HoraCompromiso is a string kept apart from FechaCompromiso, so the class enforces no
        /// time format.
        /// </summary>
        public string HoraCompromiso { get; set; }
        public string Comentario { get; set; }
    }
}
