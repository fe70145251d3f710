/*
 * Holds one row with a long key and two non-nullable DateTime members, which read
 * DateTime.MinValue when unset.
 */
namespace QuickFactWeb.Models {
    
    public class sp_FormulaPedidoHead_Select_Result {
        
        public long IdFormulaPedidoHead { set; get; }
        
        public string Codinv { set; get; }
        
        public System.DateTime FechaFormula { set; get; }
        
        public System.DateTime FechaModificacion { set; get; }
        
        public string Comentario { set; get; }
        
        /// <summary>
        /// TotalCosto is stored as given and is not summed from any detail rows here.
        /// </summary>
        public decimal TotalCosto { set; get; }
    }
}
