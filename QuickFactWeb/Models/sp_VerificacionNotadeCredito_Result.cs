using System;

namespace QuickFactWeb.Models
{
    /// <summary>
    /// Row of sp_VerificacionNotadeCredito: a supplier document a credit note can refer to.
    /// </summary>
    public class sp_VerificacionNotadeCredito_Result
    {
        public string comprobant { get; set; }
        public string codigo { get; set; }
    }
}
