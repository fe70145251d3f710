/*
 * Holds codigo and nombre plus an idpais that may be null.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_Deptos_Select_Result {
        
        public int codigo { set; get; }
        
        public string nombre { set; get; }
        
        public Nullable<int> idpais { set; get; }
    }
}
