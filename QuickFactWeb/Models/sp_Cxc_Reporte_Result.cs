/*
 * Flat data holder that places header members, from IdCxc to remesa, and detail members, from
 * IdCxc_Det to ConceptoDetalle, side by side in one object; it only stores values.
 */
using System;

namespace QuickFactWeb.Models
{
    public partial class sp_Cxc_Reporte_Result
    {
        public int IdCxc { get; set; }
        public string tiraje { get; set; }
        public int comprobante { get; set; }
        public string codcliente { get; set; }
        public DateTime fecha { get; set; }
        public decimal monto { get; set; }
        public int tippago { get; set; }
        public string referencia { get; set; }
        public int idbanco { get; set; }
        public int anulado { get; set; }
        public string ConceptoGeneral { get; set; }
        public Nullable<int> aplicada { get; set; }
        public string remesa { get; set; }
        public int IdCxc_Det { get; set; }
        public int idhead { get; set; }
        public int idfact { get; set; }
        /// <summary>
        /// saldo_ant, abono and saldo are separate stored values, and nothing here checks that
        /// saldo equals saldo_ant minus abono.
        /// </summary>
        public decimal saldo_ant { get; set; }
        public decimal abono { get; set; }
        public decimal saldo { get; set; }
        public Nullable<int> idheadcuenta { get; set; }
        public string ConceptoDetalle { get; set; }
    }
}
