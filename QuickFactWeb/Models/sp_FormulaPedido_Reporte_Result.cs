/*
 * Holds one row that pairs a principal code and description with a detail code and description,
 * plus plain decimal amounts.
 */
namespace QuickFactWeb.Models {
    
    public class sp_FormulaPedido_Reporte_Result {
        
        public int IdFormulaPedidoDet { set; get; }
        
        public int IdFormulaPedidoHead { set; get; }
        
        public string CodinvPrincipal { set; get; }
        
        public string descripPrincipal { set; get; }
        
        public string CodinvDetalle { set; get; }
        
        public string descripDetalle { set; get; }
        
        public decimal Unidades { set; get; }
        
        public decimal CostoUnit { set; get; }
        
        /// <summary>
        /// Total is stored as given, and nothing checks it against Unidades times CostoUnit, for
        /// example 2 times 3.50 against a stored 7.00.
        /// </summary>
        public decimal Total { set; get; }
        
        public decimal PorcentajeDesperdicio { set; get; }
    }
}
