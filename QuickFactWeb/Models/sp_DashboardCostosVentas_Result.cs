/*
 * Holds one row with text Grupo and semana plus venta and costo amounts that may be null; it has
 * no logic.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_DashboardCostosVentas_Result {
        
        public string Grupo { set; get; }
        
        public string semana { set; get; }
        
        public Nullable<decimal> venta { set; get; }
        
        public Nullable<decimal> costo { set; get; }
    }
}
