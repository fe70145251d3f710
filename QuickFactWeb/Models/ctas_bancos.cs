/*
 * Links a bank account number to a cta_contable; id_banco may be null.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class ctas_bancos
    {
        public int id { get; set; }
        public Nullable<int> id_banco { get; set; }
        public string cta_banco { get; set; }
        public string cta_contable { get; set; }
    }
}
