using System;

namespace QuickFactWeb.Areas.CuentasPorPagar.Models
{
    /// <summary>
    /// Flat model for a quedan: the same class carries the header and, in the detalle arrays, one
    /// payable document each.
    /// </summary>
    public class QuedansModelo
    {
        /// <summary>
        /// Fields from here through idbodega describe the quedan header.
        /// </summary>
        public DateTime fecha_head { get; set; }
        public DateTime fechavence { get; set; }
        public int plazo { get; set; }
        public string proveedor { get; set; }
        public decimal valor { get; set; }
        public int anulado { get; set; }
        public int aplicado { get; set; }
        public int comprob_head { get; set; }
        public int idbodega { get; set; }

        /// <summary>
        /// Fields from here on describe one detail line; only lines with seleccionar set are saved.
        /// </summary>
        public bool seleccionar { get; set; }
        public int comprob_det { get; set; }
        public decimal monto { get; set; }
        public DateTime fecha_det { get; set; }
        public int idcuenta { get; set; }
    }
}
