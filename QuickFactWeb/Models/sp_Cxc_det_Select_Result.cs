/*
 * Data holder for one detail row with the balance before, abono and the balance after, plus
 * document data; the three amounts are stored, not derived, and Fecha may be null.
 */
using System;

namespace QuickFactWeb.Models
{
    public partial class sp_Cxc_det_Select_Result
    {
        public int id { get; set; }
        public int idhead { get; set; }
        public int idfact { get; set; }
        public decimal saldo_ant { get; set; }
        public decimal abono { get; set; }
        public decimal saldo { get; set; }
        public Nullable<int> idheadcuenta { get; set; }
        public string concepto { get; set; }
        public int comprobant { get; set; }
        public string descripcion { get; set; }
        public Nullable<DateTime> Fecha { get; set; }
        public Nullable<int> Idcxc_head { get; set; }
    }
}
