/*
 * Holds one row whose members may all be null; its members, names and types are the same as those
 * of sp_FacturacionSinIva_Reporte_Result.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_FacturacionSinIvaPorPeriodo_Reporte_Result {
        
        public Nullable<System.DateTime> FECHA { set; get; }
        
        public string CODIGO { set; get; }
        
        public string NOMBRE { set; get; }
        
        public Nullable<decimal> MONTO { set; get; }
        
        public Nullable<decimal> ABONOS { set; get; }
        
        public Nullable<decimal> VALORAFINANCIAR { set; get; }
        
        /// <summary>
        /// NUMEROCUOTAS is a nullable decimal, not an int, and nothing here checks CUOTA against
        /// VALORAFINANCIAR.
        /// </summary>
        public Nullable<decimal> NUMEROCUOTAS { set; get; }
        
        public Nullable<decimal> CUOTA { set; get; }
    }
}
