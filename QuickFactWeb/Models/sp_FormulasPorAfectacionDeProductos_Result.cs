/*
 * Holds one row of two code-and-name pairs with three plain decimals; Total is not computed from
 * Unidades and CostoUnit here.
 */
namespace QuickFactWeb.Models {
    
    public class sp_FormulasPorAfectacionDeProductos_Result {
        
        public string CodInvFormula { set; get; }
        
        public string NombreFormula { set; get; }
        
        public string codinv { set; get; }
        
        public string descrip { set; get; }
        
        public decimal Unidades { set; get; }
        
        public decimal CostoUnit { set; get; }
        
        public decimal Total { set; get; }
    }
}
