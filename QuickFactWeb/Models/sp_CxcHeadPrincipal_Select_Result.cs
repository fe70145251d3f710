/*
 * Same members as sp_CxcHeadPrincipal_Select1_Result, with dates written as System.DateTime; id is
 * the only non-nullable value type, so test HasValue before doing arithmetic on monto or cuota.
 */
using System;

namespace QuickFactWeb.Models
{
    using System;

    public partial class sp_CxcHeadPrincipal_Select_Result
    {
        public int id { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public Nullable<decimal> monto { get; set; }
        public Nullable<int> plazo { get; set; }
        public Nullable<decimal> cuota { get; set; }
        public Nullable<decimal> tasainteres { get; set; }
        public Nullable<System.DateTime> fechainicialpago { get; set; }
        public Nullable<decimal> montototalafinanciar { get; set; }
    }
}
