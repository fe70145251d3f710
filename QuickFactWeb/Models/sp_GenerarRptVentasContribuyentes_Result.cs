/*
 * Holds one row with non-nullable fecha, anulado and comprobant beside a nullable Dia and nullable
 * amounts; it matches sp_GenerarVentasContribuyentes_Result except that it lacks comprobant1.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_GenerarRptVentasContribuyentes_Result {
                
        public System.DateTime fecha { set; get; }
        
        public int anulado { set; get; }
        
        /// <summary>
        /// Dia is kept separately from fecha and may be null even though fecha cannot be.
        /// </summary>
        public Nullable<int> Dia { set; get; }
        
        public string resolucion { set; get; }
        
        public string ntiraje { set; get; }
        
        public int comprobant { set; get; }
        
        public string NRC { set; get; }
        
        public string nombre { set; get; }
        
        public Nullable<decimal> exento { set; get; }
        
        public Nullable<decimal> nosujetas { set; get; }
        
        public Nullable<decimal> gravado { set; get; }
        
        public Nullable<decimal> iva { set; get; }
        
        public Nullable<decimal> monto { set; get; }
    }
}
