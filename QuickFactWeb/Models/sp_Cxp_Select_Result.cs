/*
 * Holds one row of values in public settable properties with no behaviour; among the integer
 * members only aplicada can be null.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_Cxp_Select_Result {
        
        public int id { set; get; }
        
        public string tiraje { set; get; }
        
        /// <summary>
        /// comprobante is an int here, whereas sp_Cxp_Head_Select_Result keeps comprobant as a
        /// string, so moving the value between them needs a conversion.
        /// </summary>
        public int comprobante { set; get; }
        
        public string codproveedor { set; get; }
        
        public System.DateTime fecha { set; get; }
        
        public decimal monto { set; get; }
        
        public int tippago { set; get; }
        
        public string referencia { set; get; }
        
        public int idbanco { set; get; }
        
        public int anulado { set; get; }
        
        public string concepto { set; get; }
        
        public Nullable<int> aplicada { set; get; }
        
        public string NombreProveedor { set; get; }
    }
}
