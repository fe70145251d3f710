/*
 * Holds one row with a nullable vendedor id, a NombreVend string and a nullable VtaVendedor
 * amount.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_GraficosVendedorVtasConsolidadas_Result {
        
        public Nullable<int> vendedor { set; get; }
        
        public string NombreVend { set; get; }
        
        public Nullable<decimal> VtaVendedor { set; get; }
    }
}
