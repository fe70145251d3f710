/*
 * Holds a nullable version and a definition byte array; the array may be null.
 */
namespace QuickFactWeb.Models {
    using System;

    public class sp_helpdiagramdefinition_Result {

        public Nullable<int> version { set; get; }

        public byte[] definition { set; get; }
    }
}
