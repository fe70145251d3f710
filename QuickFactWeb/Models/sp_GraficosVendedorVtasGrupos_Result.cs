/*
 * Holds one row with the members of sp_GraficosVendedorVtasConsolidadas_Result plus grupo and
 * DescripGrupo; both int members may be null.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_GraficosVendedorVtasGrupos_Result {
        
        public Nullable<int> vendedor { set; get; }
        
        public string NombreVend { set; get; }
        
        public Nullable<int> grupo { set; get; }
        
        public string DescripGrupo { set; get; }
        
        public Nullable<decimal> VtaVendedor { set; get; }
    }
}
