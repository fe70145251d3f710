/*
 * Holds one row of values as public settable properties with no logic; every numeric and date
 * member is nullable and the rest are strings, so any member can be null.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_ExplosionPeriodo_Result {
        
        public string descrip { set; get; }
        
        public string CodinvaProducir { set; get; }
        
        public string codinvproce { set; get; }
        
        public string detdescrip { set; get; }
        
        /// <summary>
        /// A product of cantidad and costoprimo is null when either one is null; with 3 and 2.50 it
        /// is 7.50.
        /// </summary>
        public Nullable<decimal> cantidad { set; get; }
        
        public Nullable<decimal> costoprimo { set; get; }
        
        public string NumDocum { set; get; }
        
        public string Codigo { set; get; }
        
        public string nombre { set; get; }
        
        public Nullable<System.DateTime> FechaCotiz { set; get; }
        
        public Nullable<System.DateTime> FechaEntrega { set; get; }
    }
}
