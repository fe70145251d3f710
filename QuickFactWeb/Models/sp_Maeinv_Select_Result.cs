using System;

namespace QuickFactWeb.Models
{
    /// <summary>
    /// Row of sp_Maeinv_Select (and sp_Maeiv_Select): the product columns the callers read.
    /// </summary>
    public class sp_Maeinv_Select_Result
    {
        public string codinv { get; set; }
        public string descrip { get; set; }
        public string present { get; set; }
        public int t_prod { get; set; }
        public decimal pmedi { get; set; }
        public decimal prec1 { get; set; }
    }
}
