/*
 * Holds a Codigo and Nombre string pair with a Saldo that may be null.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_GraficosTop10Clientes_Prov_Result {
        
        public string Codigo { set; get; }
        
        public string Nombre { set; get; }
        
        public Nullable<decimal> Saldo { set; get; }
    }
}
