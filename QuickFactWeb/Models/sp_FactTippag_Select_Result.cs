/*
 * Holds one row of values; only id is non-nullable, so the other numbers may be null and documento
 * may be a null string.
 */
namespace QuickFactWeb.Models {
    using System;

    public class sp_FactTippag_Select_Result {

        public int id { set; get; }

        public Nullable<int> idfact { set; get; }

        public Nullable<int> idtippago { set; get; }

        public Nullable<decimal> valor { set; get; }

        public string documento { set; get; }
    }
}
