using System;

namespace QuickFactWeb.Models
{
    /// <summary>
    /// Row of sp_Tdocventa_Select: one document type, as a drop-down list shows it.
    /// </summary>
    public class sp_Tdocventa_Select_Result
    {
        public int id { get; set; }
        public string descrip { get; set; }
    }
}
