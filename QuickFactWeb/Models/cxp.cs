/*
 * Holds one payable payment header with the fields of cxc, where codproveedor stands in for
 * codcliente and remesa is absent. anulado is a plain int and aplicada is nullable.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class cxp
    {
        public int id { get; set; }
        public string tiraje { get; set; }
        public int comprobante { get; set; }
        public string codproveedor { get; set; }
        public DateTime fecha { get; set; }
        public decimal monto { get; set; }
        public int tippago { get; set; }
        public string referencia { get; set; }
        public int idbanco { get; set; }
        public int anulado { get; set; }
        public string concepto { get; set; }
        public Nullable<int> aplicada { get; set; }
    }
}
