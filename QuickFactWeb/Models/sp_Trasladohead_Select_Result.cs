/*
 * Plain row holder for the procedure named in its summary; all properties are settable and
 * unchecked.
 */
using System;

namespace QuickFactWeb.Models
{
    /// <summary>
    /// Row of sp_Trasladohead_Select: one warehouse transfer header with its pending-delivery flag.
    /// </summary>
    public class sp_Trasladohead_Select_Result
    {
        public int id { get; set; }
        public DateTime FECHA { get; set; }
        public DateTime FECHA_recib { get; set; }
        public int bodorigen { get; set; }
        public int bodestino { get; set; }
        public int enviado { get; set; }
        public int recibido { get; set; }
        public int anulado { get; set; }
        public string comprobant { get; set; }
        public string concepto { get; set; }
        public string tiraje { get; set; }
        public string usuario_crea { get; set; }
        public string usuario_recibe { get; set; }
        /// <summary>
        /// The only nullable property; the other ints such as enviado, recibido and anulado default
        /// to 0 when unset.
        /// </summary>
        public Nullable<int> PendPorEntregaParcial { get; set; }
    }
}
