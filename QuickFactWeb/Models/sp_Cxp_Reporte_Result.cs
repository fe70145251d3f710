/*
 * Holds one row of values as public settable properties with no logic; IdCxc and IdCxc_Det are two
 * separate integer keys kept side by side in the same row.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_Cxp_Reporte_Result {
        
        public int IdCxc { set; get; }
        
        public string tiraje { set; get; }
        
        public int comprobante { set; get; }
        
        public string codproveedor { set; get; }
        
        public System.DateTime fecha { set; get; }
        
        public decimal monto { set; get; }
        
        public int tippago { set; get; }
        
        public string referencia { set; get; }
        
        public int idbanco { set; get; }
        
        public int anulado { set; get; }
        
        public string ConceptoGeneral { set; get; }
        
        public Nullable<int> aplicada { set; get; }
        
        public int IdCxc_Det { set; get; }
        
        public int idhead { set; get; }
        
        public int idfact { set; get; }
        
        /// <summary>
        /// saldo_ant, abono and saldo are plain decimals, so a row built without setting them reads
        /// 0 rather than null, and no relation among the three is enforced here.
        /// </summary>
        public decimal saldo_ant { set; get; }
        
        public decimal abono { set; get; }
        
        public decimal saldo { set; get; }
        
        public Nullable<int> idheadcuenta { set; get; }
        
        public string correlFact { set; get; }
    }
}
