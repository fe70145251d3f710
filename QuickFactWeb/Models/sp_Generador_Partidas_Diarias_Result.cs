/*
 * Holds one row with a non-nullable fecha, three strings, and plain decimal cargo and abono that
 * read 0 when unset; no check is made that they balance.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_Generador_Partidas_Diarias_Result {
        
        public DateTime fecha { set; get; }
        
        public string tipmov { set; get; }
        
        public string cuenta { set; get; }
        
        public string concepto { set; get; }
        
        public decimal cargo { set; get; }
        
        public decimal abono { set; get; }
    }
}
