/*
 * Carries an inventory movement header: type, document, date, supplier, tax-split amounts, balance
 * and status fields, plus the supplier's name for display. It has no logic.
 */
using System;
using System.Web;

namespace QuickFactWeb.Areas.Inventarios.Models
{
    public class Invhead_Modelo
    {
        public int id { get; set; }
        /// <summary>
        /// idUsuario, fecha, fechaaplic and comprobanteCredito are nullable, so readers must check
        /// HasValue before using Value.
        /// </summary>
        public Nullable<int> idUsuario { get; set; }
        public string tipmov { get; set; }
        public string comprob { get; set; }
        public int tipodoc { get; set; }
        public Nullable<DateTime> fecha { get; set; }
        public string codprov { get; set; }
        public string concepto { get; set; }
        public decimal descuento { get; set; }
        public decimal gravado { get; set; }
        public decimal nosujetas { get; set; }
        public decimal exento { get; set; }
        public decimal iva { get; set; }
        public decimal retencion { get; set; }
        public decimal percepcion { get; set; }
        /// <summary>
        /// monto, saldo and abonos are independent fields; nothing here keeps saldo equal to monto
        /// minus abonos.
        /// </summary>
        public decimal monto { get; set; }
        public decimal saldo { get; set; }
        public decimal abonos { get; set; }
        public int plazo { get; set; }
        /// <summary>
        /// anulado, aplicadoinv, actualizapmedi, cxpact and no_afecta_iva are plain ints; nothing
        /// here limits them to particular values.
        /// </summary>
        public int anulado { get; set; }
        public int aplicadoinv { get; set; }
        public Nullable<DateTime> fechaaplic { get; set; }
        public int bodega { get; set; }
        public int actualizapmedi { get; set; }
        public string usuario { get; set; }
        public string docref { get; set; }
        public int cxpact { get; set; }
        public Nullable<int> comprobanteCredito { get; set; }
        public int tipofactura { get; set; }
        public decimal fovial { get; set; }
        public decimal cotrans { get; set; }
        public int no_afecta_iva { get; set; }
        public string NombreProveedor { get; set; }
    }
}
