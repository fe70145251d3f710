/*
 * Data holder for a header row with amount, term, installment, rate and an initial payment date;
 * every member except id, codigo and nombre is nullable, so read HasValue first.
 */
using System;

namespace QuickFactWeb.Models
{
    public partial class sp_CxcHeadPrincipal_Select1_Result
    {
        public int id { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public Nullable<DateTime> fecha { get; set; }
        public Nullable<decimal> monto { get; set; }
        public Nullable<int> plazo { get; set; }
        public Nullable<decimal> cuota { get; set; }
        public Nullable<decimal> tasainteres { get; set; }
        public Nullable<DateTime> fechainicialpago { get; set; }
        public Nullable<decimal> montototalafinanciar { get; set; }
    }
}
