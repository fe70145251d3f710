/*
 * Holds required fecha and fechavence dates, an int plazo, a decimal valor, int anulado and
 * aplicado, and nullable comprob and idbodega.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class quedanhead
    {
        public int id { get; set; }
        public System.DateTime fecha { get; set; }
        /// <summary>
        /// fechavence is stored separately. Nothing here derives it from fecha and plazo.
        /// </summary>
        public System.DateTime fechavence { get; set; }
        public int plazo { get; set; }
        public string proveedor { get; set; }
        public decimal valor { get; set; }
        public int anulado { get; set; }
        public int aplicado { get; set; }
        public Nullable<int> comprob { get; set; }
        public Nullable<int> idbodega { get; set; }
    }
}
