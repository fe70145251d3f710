/*
 * Holds one row of values in which every member may be null; Dias and PlazoFactura are nullable
 * ints and the dates are nullable DateTimes.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_FacturasVencidasPorPeriodo_Reporte_Result {
        
        public string CodigoCliente { set; get; }
        
        public string NombreCliente { set; get; }
        
        public Nullable<System.DateTime> FechaFactura { set; get; }
        
        public Nullable<int> ComprobanteCaja { set; get; }
        
        public Nullable<int> PlazoFactura { set; get; }
        
        public Nullable<System.DateTime> FechaVencimiento { set; get; }
        
        public Nullable<decimal> Abonos { set; get; }
        
        public Nullable<System.DateTime> FechaUltimoMovimiento { set; get; }
        
        public Nullable<decimal> MontoFactura { set; get; }
        
        public Nullable<decimal> Saldo { set; get; }
        
        /// <summary>
        /// Dias is stored as given, and nothing here derives it from FechaVencimiento or from
        /// FechaFactura plus PlazoFactura.
        /// </summary>
        public Nullable<int> Dias { set; get; }
    }
}
