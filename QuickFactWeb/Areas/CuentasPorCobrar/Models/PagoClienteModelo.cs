/*
 * Flat record of payment data with no validation or display attributes. Members up to Bodega form
 * one group, and from iddet onward a second group holds idfact, saldoant, abono and saldo, so one
 * instance carries both groups together.
 */
using System;

namespace QuickFactWeb.Areas.CuentasPorCobrar.Models
{
    public class PagoClienteModelo
    {
        public int idhead { get; set; }
        public int comprobante { get; set; }
        public string codcliente { get; set; }
        public DateTime fecha { get; set; }
        public decimal monto { get; set; }
        public int tipopago { get; set; }
        public string referencia { get; set; }
        public int idbanco { get; set; }
        public int anulado { get; set; }
        public string conceptohead { get; set; }
        public int aplicada { get; set; }
        public string remesa { get; set; }
        public int Bodega { get; set; }

        public int iddet { get; set; }
        public int idfact { get; set; }
        /// <summary>
        /// No code in this class relates saldoant, abono and saldo to each other.
        /// </summary>
        public decimal saldoant { get; set; }
        public decimal abono { get; set; }
        public decimal saldo { get; set; }
        public int idheadcuenta { get; set; }
        public string conceptodet { get; set; }
        public string nombrecliente { get; set; }
    }
}
