using System;

namespace QuickFactWeb.Models
{
    /// <summary>
    /// Row of sp_Tipo_Pago_Select: one payment type, as a drop-down list shows it.
    /// </summary>
    public class sp_Tipo_Pago_Select_Result
    {
        public int IdTipPagos { get; set; }
        public string Nombre { get; set; }
    }
}
