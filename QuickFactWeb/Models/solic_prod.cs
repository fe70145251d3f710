/*
 * Holds one solic_prod record: usuario and idbodega, codinv and cantidad, a required fecha, an
 * Enviada value, and optional client, sale, delivery and MesaId details.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class solic_prod
    {
        public int id { get; set; }
        public int idbodega { get; set; }
        public string usuario { get; set; }
        public string codinv { get; set; }
        /// <summary>
        /// cantidad is a nullable decimal here, unlike the int cantidad in solic_prod_det.
        /// </summary>
        public Nullable<decimal> cantidad { get; set; }
        public System.DateTime fecha { get; set; }
        public Nullable<int> Enviada { get; set; }
        public string Concepto { get; set; }
        public string codigo { get; set; }
        public string telefono { get; set; }
        public Nullable<decimal> MontoVenta { get; set; }
        /// <summary>
        /// Uno, Cinco, Diez and Veinte are nullable ints here but plain ints in
        /// sp_CelularPedidoSolic_prodConsulta, so a null here has no counterpart there.
        /// </summary>
        public Nullable<int> Uno { get; set; }
        public Nullable<int> Cinco { get; set; }
        public Nullable<int> Diez { get; set; }
        public Nullable<int> Veinte { get; set; }
        public Nullable<System.DateTime> FechaEntregado { get; set; }
        /// <summary>
        /// FechaEntregaSolicitada and HoraEntregaSolicitada split date and time. The time is free
        /// text with no enforced format.
        /// </summary>
        public Nullable<System.DateTime> FechaEntregaSolicitada { get; set; }
        public string HoraEntregaSolicitada { get; set; }
        public Nullable<int> MesaId { get; set; }
    }
}
