/*
 * Wraps a single nullable IdFactura, which callers must check for null before using it.
 */
namespace QuickFactWeb.Models {
    using System;
    
    public class sp_Facthead_Insert_Result {
        
        public Nullable<int> IdFactura { set; get; }
    }
}
