using System;

namespace QuickFactWeb.Models
{
    /// <summary>
    /// Row of sp_Maeinv_adicionales_Select: the extra details of one product.
    /// </summary>
    public class sp_Maeinv_adicionales_Select_Result
    {
        public int IdMaeinv_Adicionales { get; set; }
        public string codinv { get; set; }
        public string foto { get; set; }
        public string comentario { get; set; }
    }
}
