/*
 * Data holder for a row with document numbers, date, balance, amount and term; abono is a plain
 * decimal that defaults to zero, while saldo and monto may be null.
 */
using System;

namespace QuickFactWeb.Models
{
    public partial class sp_Cxc_Head_Select_Result
    {
        public int id { get; set; }
        public string tiraje { get; set; }
        public Nullable<int> comprobant { get; set; }
        public Nullable<DateTime> fecha { get; set; }
        public Nullable<decimal> saldo { get; set; }
        public string descripcion { get; set; }
        public decimal abono { get; set; }
        public string codigo { get; set; }
        public Nullable<decimal> monto { get; set; }
        public Nullable<int> plazo { get; set; }
        public Nullable<int> idfact { get; set; }
    }
}
