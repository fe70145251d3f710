/*
 * Holds one row of values in public settable properties with no logic; es_regalia, autoriza,
 * uprecio, fovial and cotrans are plain values, while most other numbers are nullable.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_Factdet_Select_Result {
        
        public int id { set; get; }
        
        public Nullable<int> idhead { set; get; }
        
        public string codinv { set; get; }
        
        public string descrip { set; get; }
        
        public Nullable<decimal> cantidad { set; get; }
        
        /// <summary>
        /// uprecio times cantidad is null when cantidad is null; with cantidad 4 and uprecio 2.25
        /// it is 9.00.
        /// </summary>
        public decimal uprecio { set; get; }
        
        public Nullable<decimal> valiva { set; get; }
        
        public Nullable<decimal> gravadas { set; get; }
        
        public Nullable<decimal> nosujetas { set; get; }
        
        public Nullable<decimal> exento { set; get; }
        
        public Nullable<decimal> descuento { set; get; }
        
        public Nullable<decimal> total { set; get; }
        
        public Nullable<decimal> pmedi { set; get; }
        
        public Nullable<int> devoluc { set; get; }
        
        public string comentario { set; get; }
        
        /// <summary>
        /// es_regalia and autoriza are ints, not bools, so any integer can be stored and callers
        /// decide which values count as set.
        /// </summary>
        public int es_regalia { set; get; }
        
        public int autoriza { set; get; }
        
        public decimal fovial { set; get; }
        
        public decimal cotrans { set; get; }
        
        public Nullable<int> idbodega { set; get; }
    }
}
