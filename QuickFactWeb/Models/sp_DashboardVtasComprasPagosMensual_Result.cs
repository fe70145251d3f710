/*
 * Holds four nullable decimal totals in one object; summing them yields null if any one is null,
 * so 100 + null gives null.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_DashboardVtasComprasPagosMensual_Result {
        
        public Nullable<decimal> VtaTotal { set; get; }
        
        public Nullable<decimal> TotalCompra { set; get; }
        
        public Nullable<decimal> TotalPagosClientes { set; get; }
        
        public Nullable<decimal> TotalPagosProveedores { set; get; }
    }
}
