/*
 * Data holder for one row of dated item amounts; it has auto-properties only and no logic.
 */
using System;

namespace QuickFactWeb.Models
{
    using System;

    public partial class sp_CelularPedidoVtasArticulosPeriodo_Result
    {
        /// <summary>
        /// Fecha and MontoTotal can be null, while Cantidad, PrecUnitario and Total default to
        /// zero.
        /// </summary>
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<decimal> MontoTotal { get; set; }
        public int Comprobante { get; set; }
        public string Codinv { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
        public decimal PrecUnitario { get; set; }
        public decimal Total { get; set; }
    }
}
