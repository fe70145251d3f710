/*
 * Holds decimal amount columns from descuento to monto plus int id and comprob, and nullable
 * idhead, fecha and idcuenta, with codprov as text.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class quedandet
    {
        public int id { get; set; }
        public int comprob { get; set; }
        public decimal descuento { get; set; }
        public decimal gravado { get; set; }
        public decimal nosujeta { get; set; }
        public decimal exenta { get; set; }
        public decimal iva { get; set; }
        public decimal retencion { get; set; }
        public decimal percepcion { get; set; }
        /// <summary>
        /// monto is stored on its own. No code here sums gravado, nosujeta, exenta, iva, retencion,
        /// percepcion or descuento into it.
        /// </summary>
        public decimal monto { get; set; }
        /// <summary>
        /// idhead, fecha and idcuenta are nullable, so a row can exist without them.
        /// </summary>
        public Nullable<int> idhead { get; set; }
        public Nullable<System.DateTime> fecha { get; set; }
        public string codprov { get; set; }
        public Nullable<int> idcuenta { get; set; }
    }
}
