/*
 * Data holder for one row with date, document, code, term, balance and name; comprobant is a
 * string here, and most numeric members are nullable.
 */
using System;

namespace QuickFactWeb.Models
{
    public partial class sp_CuentasPorPagar_Select_Result
    {
        public int id { get; set; }
        public Nullable<DateTime> fecha { get; set; }
        public string comprobant { get; set; }
        public string codigo { get; set; }
        public Nullable<int> plazo { get; set; }
        public Nullable<decimal> saldo { get; set; }
        public string nombre { get; set; }
        public Nullable<int> idfact { get; set; }
        public Nullable<int> tipofact { get; set; }
    }
}
