/*
 * Holds one row of values with every member of sp_GenerarRptVentasContribuyentes_Result plus
 * comprobant1.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_GenerarVentasContribuyentes_Result {
        
        public System.DateTime fecha { set; get; }
        
        public int anulado { set; get; }
        
        public Nullable<int> Dia { set; get; }
        
        public string resolucion { set; get; }
        
        public string ntiraje { set; get; }
        
        public int comprobant { set; get; }
        
        /// <summary>
        /// comprobant and comprobant1 are two independent plain ints that both read 0 when unset,
        /// and no relation between them is enforced.
        /// </summary>
        public int comprobant1 { set; get; }
        
        public string NRC { set; get; }
        
        public string nombre { set; get; }
        
        public Nullable<decimal> exento { set; get; }
        
        public Nullable<decimal> nosujetas { set; get; }
        
        public Nullable<decimal> gravado { set; get; }
        
        public Nullable<decimal> iva { set; get; }
        
        public Nullable<decimal> monto { set; get; }
    }
}
