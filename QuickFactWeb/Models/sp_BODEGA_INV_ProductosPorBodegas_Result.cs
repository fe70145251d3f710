/*
 * Holds descrip and three nullable decimals, PMEDI, SALDOU and SALDOV, none of them derived from
 * another here.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class sp_BODEGA_INV_ProductosPorBodegas_Result
    {
        public string descrip { get; set; }
        public Nullable<decimal> PMEDI { get; set; }
        public Nullable<decimal> SALDOU { get; set; }
        public Nullable<decimal> SALDOV { get; set; }
    }
}
