/*
 * Holds one receivable document header as settable properties with no behavior. Almost every
 * amount, date and flag is nullable, so unset columns read as null. The exceptions are id,
 * escupon, TipoLinea, interes and cuota, which default to zero. Totals such as gravado, iva,
 * monto, abonos and saldo are stored independently, so nothing here recomputes one from the
 * others.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class cxc_head
    {
        public int id { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public Nullable<int> tipofact { get; set; }
        public string tiraje { get; set; }
        /// <summary>
        /// comprobant is a nullable int here but a string in cxp_head, so code shared between the
        /// two cannot treat it the same way.
        /// </summary>
        public Nullable<int> comprobant { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public Nullable<int> vendedor { get; set; }
        public Nullable<int> numcaja { get; set; }
        public Nullable<decimal> descuento { get; set; }
        public Nullable<decimal> gravado { get; set; }
        public Nullable<decimal> nosujetas { get; set; }
        public Nullable<decimal> exento { get; set; }
        public Nullable<decimal> iva { get; set; }
        public Nullable<decimal> retencion { get; set; }
        public Nullable<decimal> percepcion { get; set; }
        public Nullable<decimal> monto { get; set; }
        public Nullable<int> plazo { get; set; }
        public Nullable<decimal> abonos { get; set; }
        public Nullable<decimal> saldo { get; set; }
        public string usuario { get; set; }
        public string coment { get; set; }
        public Nullable<int> impreso { get; set; }
        public Nullable<int> anulado { get; set; }
        public Nullable<System.DateTime> f_anulada { get; set; }
        public string anulacomenta { get; set; }
        public Nullable<decimal> valanula { get; set; }
        public string u_anula { get; set; }
        /// <summary>
        /// hora is a string kept apart from fecha, so no time format is enforced.
        /// </summary>
        public string hora { get; set; }
        public Nullable<int> bodega { get; set; }
        public Nullable<decimal> efectivo { get; set; }
        public Nullable<decimal> cambio { get; set; }
        public string repartidor { get; set; }
        public Nullable<System.DateTime> fech_desp { get; set; }
        public string Detadespacho { get; set; }
        public Nullable<int> Entregado { get; set; }
        public Nullable<int> idpartida { get; set; }
        /// <summary>
        /// facturapadre and idfact are nullable ints whose targets this class does not check.
        /// </summary>
        public Nullable<int> facturapadre { get; set; }
        public Nullable<System.DateTime> fecha_ultimo { get; set; }
        public Nullable<int> idfact { get; set; }
        public int escupon { get; set; }
        public int TipoLinea { get; set; }
        public decimal interes { get; set; }
        public decimal cuota { get; set; }
        public string NumDocum { get; set; }
    }
}
