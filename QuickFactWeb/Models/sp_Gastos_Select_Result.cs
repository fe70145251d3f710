/*
 * Holds an int IdGastos, a Descripcion string and an int Tipo, with no behaviour.
 */
namespace QuickFactWeb.Models {
    
    public class sp_Gastos_Select_Result {
        
        public int IdGastos { set; get; }
        
        public string Descripcion { set; get; }
        
        public int Tipo { set; get; }
    }
}
