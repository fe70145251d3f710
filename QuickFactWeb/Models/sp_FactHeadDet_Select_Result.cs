/*
 * Holds one row of values in public settable properties with no behaviour; most amounts are
 * nullable, but fovial, cotrans and uprecio are plain decimals.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_FactHeadDet_Select_Result {
        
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
        
        /// <summary>
        /// Because fovial and cotrans cannot be null, a caller cannot tell an unset value from a
        /// real 0 here.
        /// </summary>
        public decimal fovial { set; get; }
        
        public decimal cotrans { set; get; }
        
        public Nullable<decimal> monto { set; get; }
        
        public Nullable<decimal> cantidad { set; get; }
        
        public string codinv { set; get; }
        
        public string descrip { set; get; }
        
        public decimal uprecio { set; get; }
        
        /// <summary>
        /// exentodet and totaldet sit beside the similarly named exento and monto, and nothing here
        /// keeps the pairs in step.
        /// </summary>
        public Nullable<decimal> exentodet { set; get; }
        
        public Nullable<decimal> totaldet { set; get; }
    }
}
