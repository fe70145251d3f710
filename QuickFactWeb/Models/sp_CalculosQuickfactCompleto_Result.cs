/*
 * Wraps a single nullable decimal Resultado, which callers must check for null before use.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class sp_CalculosQuickfactCompleto_Result
    {
        public Nullable<decimal> Resultado { get; set; }
    }
}
