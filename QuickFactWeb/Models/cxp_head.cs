/*
 * Holds one payable document header with the cxc_head properties plus kelvin, SaldoAnterior and
 * Cargos, and with comprobant as a string instead of a nullable int. As in cxc_head, id, escupon,
 * TipoLinea, interes and cuota are non-nullable and default to zero, while most amounts and dates
 * are nullable and start as null. No property is computed from another, so saldo, SaldoAnterior,
 * abonos and Cargos can disagree unless the code that fills them keeps them in line.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class cxp_head
    {
        public int id { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public Nullable<int> tipofact { get; set; }
        public string tiraje { get; set; }
        /// <summary>
        /// comprobant is a string here, so it can hold values that would not parse into the int
        /// used in cxc_head.
        /// </summary>
        public string comprobant { get; set; }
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
        public string hora { get; set; }
        public Nullable<int> bodega { get; set; }
        public Nullable<decimal> efectivo { get; set; }
        public Nullable<decimal> cambio { get; set; }
        public string repartidor { get; set; }
        public Nullable<System.DateTime> fech_desp { get; set; }
        public string Detadespacho { get; set; }
        public Nullable<int> Entregado { get; set; }
        public Nullable<int> idpartida { get; set; }
        public Nullable<int> facturapadre { get; set; }
        public Nullable<System.DateTime> fecha_ultimo { get; set; }
        public Nullable<int> idfact { get; set; }
        public string kelvin { get; set; }
        public int escupon { get; set; }
        public int TipoLinea { get; set; }
        public decimal interes { get; set; }
        public decimal cuota { get; set; }
        public string NumDocum { get; set; }
        /// <summary>
        /// SaldoAnterior and Cargos are nullable decimals, so any sum over them must handle null.
        /// </summary>
        public Nullable<decimal> SaldoAnterior { get; set; }
        public Nullable<decimal> Cargos { get; set; }
    }
}
