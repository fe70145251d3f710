/*
 * Holds one row of values in public settable properties where every member may be null.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_FacturacionSinIva_Reporte_Result {
        
        public Nullable<System.DateTime> FECHA { set; get; }
        
        public string CODIGO { set; get; }
        
        public string NOMBRE { set; get; }
        
        public Nullable<decimal> MONTO { set; get; }
        
        public Nullable<decimal> ABONOS { set; get; }
        
        public Nullable<decimal> VALORAFINANCIAR { set; get; }
        
        /// <summary>
        /// NUMEROCUOTAS is a decimal, so fractional counts can be stored, and dividing by it when
        /// it is 0 throws DivideByZeroException.
        /// </summary>
        public Nullable<decimal> NUMEROCUOTAS { set; get; }
        
        public Nullable<decimal> CUOTA { set; get; }
    }
}
