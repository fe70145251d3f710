/*
 * Holds one row in which every member may be null, including id and comprobante, so callers must
 * check them before using them as keys.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_FacturacionActualizacionComprobante_Result {
        
        public Nullable<int> id { set; get; }
        
        public Nullable<int> comprobante { set; get; }
        
        public string codigo { set; get; }
        
        public string nombre { set; get; }
        
        public Nullable<decimal> monto { set; get; }
    }
}
