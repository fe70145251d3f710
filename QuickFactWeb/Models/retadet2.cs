/*
 * Holds a long correl and idhead, a codret with its decimal valor, codprov text, and nullable
 * fecha, comprob, iva and totaliva that may each be unset.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class retadet2
    {
        public long correl { get; set; }
        public string codret { get; set; }
        public decimal valor { get; set; }
        public long idhead { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public string codprov { get; set; }
        public Nullable<int> comprob { get; set; }
        public Nullable<decimal> iva { get; set; }
        public Nullable<decimal> totaliva { get; set; }
    }
}
