/*
 * Holds one receivable payment header for a codcliente, with monto, tippago, referencia and
 * idbanco. anulado is a plain int while aplicada is nullable, and remesa is the one field that cxp
 * lacks.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class cxc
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
