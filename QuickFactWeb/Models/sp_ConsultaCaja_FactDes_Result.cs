/*
 * Data holder for one detail line with item code, quantity, price, tax split amounts, discount and
 * flags; it has auto-properties only.
 */
using System;

namespace QuickFactWeb.Models
{
    public partial class sp_ConsultaCaja_FactDes_Result
    {
        public string codinv { get; set; }
        public string descrip { get; set; }
        /// <summary>
        /// Most amounts are nullable, but uprecio, fovial and cotrans are plain decimals and read
        /// as zero when unset.
        /// </summary>
        public Nullable<decimal> cantidad { get; set; }
        public decimal uprecio { get; set; }
        public Nullable<decimal> gravadas { get; set; }
        public Nullable<decimal> exento { get; set; }
        public Nullable<decimal> nosujetas { get; set; }
        public Nullable<decimal> valiva { get; set; }
        public Nullable<decimal> total { get; set; }
        public decimal fovial { get; set; }
        public decimal cotrans { get; set; }
        public Nullable<decimal> descuento { get; set; }
        public Nullable<decimal> pmedi { get; set; }
        public Nullable<int> devoluc { get; set; }
        public string comentario { get; set; }
        /// <summary>
        /// es_regalia and autoriza are int, not bool, so any integer value is kept.
        /// </summary>
        public int es_regalia { get; set; }
        public int autoriza { get; set; }
        public int id { get; set; }
        public decimal CantidadEnDevolucion { get; set; }
        public int idBodega { get; set; }
    }
}
