/*
 * Data holder for one header row with document numbers, customer code, date, amount, payment type,
 * bank id and flags; anulado is an int and aplicada may be null.
 */
using System;

namespace QuickFactWeb.Models
{
    public partial class sp_Cxc_Select_Result
    {
        public int id { get; set; }
        public string tiraje { get; set; }
        public int comprobante { get; set; }
        public string codcliente { get; set; }
        public DateTime fecha { get; set; }
        public decimal monto { get; set; }
        public int tippago { get; set; }
        public string referencia { get; set; }
        public int idbanco { get; set; }
        public int anulado { get; set; }
        public string concepto { get; set; }
        public Nullable<int> aplicada { get; set; }
        public string remesa { get; set; }
    }
}
