using System;

namespace QuickFactWeb.Models
{
    /// <summary>
    /// Row of sp_MaeinvTotal, a product search; serialized whole to the browser.
    /// </summary>
    public class sp_MaeinvTotal_Result
    {
        public string codinv { get; set; }
        public string descrip { get; set; }
        public string present { get; set; }
        public decimal pmedi { get; set; }
        public decimal prec1 { get; set; }
        public decimal saldou { get; set; }
    }
}
