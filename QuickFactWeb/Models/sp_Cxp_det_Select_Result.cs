/*
 * Stores one row of values as public settable properties; nothing here validates or links its
 * integer keys.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_Cxp_det_Select_Result {
        
        public int id { set; get; }
        
        /// <summary>
        /// idhead and Idcxp_head are two distinct int members, and each reads 0 when unset.
        /// </summary>
        public int idhead { set; get; }
        
        public int idfact { set; get; }
        
        public decimal saldo_ant { set; get; }
        
        public decimal abono { set; get; }
        
        public decimal saldo { set; get; }
        
        public Nullable<int> idheadcuenta { set; get; }
        
        public Nullable<System.DateTime> Fecha { set; get; }
        
        public string descripcion { set; get; }
        
        public string comprobant { set; get; }
        
        public int Idcxp_head { set; get; }
    }
}
