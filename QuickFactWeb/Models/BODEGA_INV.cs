using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class BODEGA_INV
    {
        public int BODEGA { get; set; }
        public string CODINV { get; set; }
        public decimal SALDOU { get; set; }
    }
}
