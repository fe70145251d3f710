/*
 * Holds one row of values in public settable properties with no logic of its own; members declared
 * Nullable may be null, while id and abonos are plain values that read 0 when never set.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_Cxp_Head_Select_Result {
        
        public int id { set; get; }
        
        public string tiraje { set; get; }
        
        public string comprobant { set; get; }
        
        public Nullable<System.DateTime> fecha { set; get; }
        
        public Nullable<decimal> saldo { set; get; }
        
        public string descripcion { set; get; }
        
        /// <summary>
        /// abonos cannot be null but saldo and monto can, so arithmetic mixing them is null
        /// whenever the nullable one is null.
        /// </summary>
        public decimal abonos { set; get; }
        
        public string codigo { set; get; }
        
        public Nullable<decimal> monto { set; get; }
        
        public Nullable<int> plazo { set; get; }
        
        public Nullable<int> idfact { set; get; }
    }
}
