/*
 * Holds one row in plain, non-nullable members apart from the Codinv string.
 */
namespace QuickFactWeb.Models {
    
    public class sp_FormulaPedidoDet_Select_Result {
        
        public int IdFormulaPedidoDet { set; get; }
        
        /// <summary>
        /// This member is an int here but a long in sp_FormulaPedidoHead_Select_Result, so copying
        /// from there needs an explicit cast that cannot carry values above 2,147,483,647.
        /// </summary>
        public int IdFormulaPedidoHead { set; get; }
        
        public string Codinv { set; get; }
        
        public decimal Unidades { set; get; }
        
        public decimal CostoUnit { set; get; }
        
        public decimal Total { set; get; }
        
        public decimal PorcentajeDesperdicio { set; get; }
    }
}
