/*
 * Holds one row in which every member may be null: Axo and the amounts through Nullable, and Mes
 * and Vendedor as strings.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_DashboardVentasCostosPorMes_Result {
        
        public Nullable<int> Axo { set; get; }
        
        public string Mes { set; get; }
        
        public Nullable<decimal> venta { set; get; }
        
        public Nullable<decimal> costo { set; get; }
        
        public string Vendedor { set; get; }
    }
}
