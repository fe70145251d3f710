/*
 * Pairs an integer codigo with a string nombre and does nothing else.
 */
namespace QuickFactWeb.Models {
    
    public class sp_DepartamentosPorPais_Result {
        
        public int codigo { set; get; }
        
        public string nombre { set; get; }
    }
}
