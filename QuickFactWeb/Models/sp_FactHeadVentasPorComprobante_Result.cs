/*
 * Holds one row with identifying text, an int Comprobante and a non-null Fecha, plus three amounts
 * that may be null.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_FactHeadVentasPorComprobante_Result {
        
        public string Tiraje { set; get; }
        
        public int Comprobante { set; get; }
        
        public System.DateTime Fecha { set; get; }
        
        public string CodigoCliente { set; get; }
        
        public string Nombre { set; get; }
        
        /// <summary>
        /// Nothing checks that valorSinIva plus Iva equals Total, and each of the three can be null
        /// on its own.
        /// </summary>
        public Nullable<decimal> valorSinIva { set; get; }
        
        public Nullable<decimal> Iva { set; get; }
        
        public Nullable<decimal> Total { set; get; }
    }
}
