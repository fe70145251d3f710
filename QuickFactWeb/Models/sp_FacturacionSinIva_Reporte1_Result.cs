/*
 * Holds one row of values, each of which may be null, with the same members as
 * sp_FacturacionSinIvaPorPeriodo_Reporte_Result.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_FacturacionSinIva_Reporte1_Result {
        
        public Nullable<System.DateTime> FECHA { set; get; }
        
        public string CODIGO { set; get; }
        
        public string NOMBRE { set; get; }
        
        public Nullable<decimal> MONTO { set; get; }
        
        public Nullable<decimal> ABONOS { set; get; }
        
        /// <summary>
        /// VALORAFINANCIAR and CUOTA are stored as given, so MONTO minus ABONOS is not computed
        /// here and is null if either is null.
        /// </summary>
        public Nullable<decimal> VALORAFINANCIAR { set; get; }
        
        public Nullable<decimal> NUMEROCUOTAS { set; get; }
        
        public Nullable<decimal> CUOTA { set; get; }
    }
}
