/*
 * Holds one row of values with no behaviour; its first twenty-one members match
 * sp_FactHeadDet_Select_Result by name and type, followed by comprobant, cambio, descrip1, usuario
 * and exento1.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_FactHeadDet_Select_Fensatro_Result {
        
        public string tipofact { set; get; }
        
        public Nullable<System.DateTime> fecha { set; get; }
        
        public string nrc { set; get; }
        
        public Nullable<int> plazo { set; get; }
        
        public string nit { set; get; }
        
        public string nombre { set; get; }
        
        public string direccion { set; get; }
        
        public string giro { set; get; }
        
        public Nullable<decimal> gravado { set; get; }
        
        public Nullable<decimal> iva { set; get; }
        
        public Nullable<decimal> retencion { set; get; }
        
        public Nullable<decimal> exento { set; get; }
        
        public decimal fovial { set; get; }
        
        public decimal cotrans { set; get; }
        
        /// <summary>
        /// monto is nullable while fovial and cotrans are not, so adding them gives null whenever
        /// monto is null; for example, null + 1.50 + 0.20 is null.
        /// </summary>
        public Nullable<decimal> monto { set; get; }
        
        public Nullable<decimal> cantidad { set; get; }
        
        public string codinv { set; get; }
        
        public string descrip { set; get; }
        
        public decimal uprecio { set; get; }
        
        public Nullable<decimal> exentodet { set; get; }
        
        public Nullable<decimal> totaldet { set; get; }
        
        /// <summary>
        /// comprobant and cambio are non-nullable, so each reads 0 when not set.
        /// </summary>
        public int comprobant { set; get; }
        
        public decimal cambio { set; get; }
        
        /// <summary>
        /// descrip1 and exento1 are separate members from descrip and exento, so setting one member
        /// of a pair leaves the other untouched.
        /// </summary>
        public string descrip1 { set; get; }
        
        public string usuario { set; get; }
        
        public Nullable<decimal> exento1 { set; get; }
    }
}
