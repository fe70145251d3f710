using System;

namespace QuickFactWeb.Models
{
    /// <summary>
    /// Row of sp_VerificacionIngresoComra: an already entered purchase; callers only count the rows.
    /// </summary>
    public class sp_VerificacionIngresoComra_Result
    {
        public int id { get; set; }
    }
}
