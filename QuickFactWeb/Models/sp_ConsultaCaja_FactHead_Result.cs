/*
 * Data holder for one header row with location, date, document numbers, customer and tax split
 * totals; it has properties only.
 */
using System;

namespace QuickFactWeb.Models
{
    public partial class sp_ConsultaCaja_FactHead_Result
    {
        public int IdBodega { get; set; }
        public string Bodega { get; set; }
        public System.DateTime fecha { get; set; }
        /// <summary>
        /// numcaja and plazo are nullable ints, unlike tipofact and comprobant, which default to
        /// zero.
        /// </summary>
        public Nullable<int> numcaja { get; set; }
        public string tiraje { get; set; }
        public int tipofact { get; set; }
        public string Descripcion { get; set; }
        public int comprobant { get; set; }
        public Nullable<int> plazo { get; set; }
        public string codigo { get; set; }
        public string nombre { get; set; }
        public Nullable<decimal> gravado { get; set; }
        public Nullable<decimal> iva { get; set; }
        public Nullable<decimal> exento { get; set; }
        public Nullable<decimal> nosujetas { get; set; }
        public Nullable<decimal> percepcion { get; set; }
        public Nullable<decimal> monto { get; set; }
        /// <summary>
        /// fovial and cotrans are non-nullable, while the other amounts may be null, so sums need
        /// GetValueOrDefault on the nullable ones.
        /// </summary>
        public decimal fovial { get; set; }
        public decimal cotrans { get; set; }
        public int id { get; set; }
        public Nullable<decimal> retencion { get; set; }
        public Nullable<int> Entregado { get; set; }
    }
}
