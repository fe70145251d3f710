/*
 * Wraps a single string Salida, which may be null.
 */
namespace QuickFactWeb.Models {
    
    public class sp_GenerarDocumentoXZ_Result {
        
        public string Salida { set; get; }
    }
}
