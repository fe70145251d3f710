/*
 * Holds one row of values in which every member may be null, so comprob_ini and comprob_fin can be
 * missing independently of each other.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_GenerarRptVentasConsumidorFinal_Result {

        public Nullable<System.DateTime> Fecha { set; get; }
        
        public string resolucion { set; get; }
        
        public string ntiraje { set; get; }
        
        public Nullable<int> comprob_ini { set; get; }
        
        public Nullable<int> comprob_fin { set; get; }
        
        public Nullable<decimal> exenta { set; get; }
        
        public Nullable<decimal> nosujetas { set; get; }
        
        public Nullable<decimal> gravadas { set; get; }
        
        public Nullable<decimal> exportacion { set; get; }
        
        /// <summary>
        /// monto is stored as given, and nothing checks it against exenta + nosujetas + gravadas +
        /// exportacion, a sum that is null if any term is null.
        /// </summary>
        public Nullable<decimal> monto { set; get; }
    }
}
