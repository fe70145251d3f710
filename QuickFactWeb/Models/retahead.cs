/*
 * Holds one retahead record. Every date, int and decimal field is non-nullable, so unset numbers
 * read as 0 and an unset fecha as DateTime.MinValue.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class retahead
    {
        public long correl { get; set; }
        public string codprov { get; set; }
        public decimal monto { get; set; }
        public decimal iva { get; set; }
        /// <summary>
        /// total is stored alongside monto and iva, and no code here checks that it equals their
        /// sum. For example, monto 100 and iva 13 do not force total to 113.
        /// </summary>
        public decimal total { get; set; }
        public System.DateTime fecha { get; set; }
        public int tipo { get; set; }
        public decimal flete { get; set; }
        public int plazo { get; set; }
        public int recibido { get; set; }
        public decimal factor { get; set; }
        public string comprobant { get; set; }
        public int plazoprov { get; set; }
        public decimal a_vis_f { get; set; }
        public decimal ganancia { get; set; }
        public string pedido { get; set; }
        public string hechopor { get; set; }
        /// <summary>
        /// aplicado and anulado are ints rather than bools, so values other than 0 and 1 can be
        /// stored.
        /// </summary>
        public int aplicado { get; set; }
        public int anulado { get; set; }
        public string concepto { get; set; }
    }
}
