/*
 * Holds one row of values in public settable properties with no behaviour; its first twenty-one
 * members match sp_FactHeadDet_Select_Result by name and type, followed by comprobante, cambio,
 * tipopago and cajero.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_FactHeadDet_Select_FensatroFinal_Result {
        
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
        /// fovial, cotrans, uprecio, comprobante and cambio are plain value types, so an unset one
        /// reads 0 instead of null, unlike the Nullable amounts around them.
        /// </summary>
        public decimal fovial { set; get; }
        
        public decimal cotrans { set; get; }
        
        public Nullable<decimal> monto { set; get; }
        
        public Nullable<decimal> cantidad { set; get; }
        
        public string codinv { set; get; }
        
        public string descrip { set; get; }
        
        public decimal uprecio { set; get; }
        
        public Nullable<decimal> exentodet { set; get; }
        
        public Nullable<decimal> totaldet { set; get; }
        
        /// <summary>
        /// This member is named comprobante here but comprobant in
        /// sp_FactHeadDet_Select_Fensatro_Result, so code moving rows between the two types must
        /// map the name by hand.
        /// </summary>
        public int comprobante { set; get; }
        
        public decimal cambio { set; get; }
        
        public string tipopago { set; get; }
        
        public string cajero { set; get; }
    }
}
