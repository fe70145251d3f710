/*
 * Holds one row with non-nullable Id, eslubricante and PorcentajeIva plus Descripcion and Imagen
 * strings; eslubricante is an int, not a bool.
 */
namespace QuickFactWeb.Models {
    
    public class sp_Grupos_Select_Result {
        
        public int Id { set; get; }
        
        public string Descripcion { set; get; }
        
        public int eslubricante { set; get; }
        
        public decimal PorcentajeIva { set; get; }
        
        public string Imagen { set; get; }
    }
}
