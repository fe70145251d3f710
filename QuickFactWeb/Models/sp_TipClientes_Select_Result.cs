using System;

namespace QuickFactWeb.Models
{
    /// <summary>
    /// Row of sp_TipClientes_Select: one client type.
    /// </summary>
    public class sp_TipClientes_Select_Result
    {
        public int id { get; set; }
        public string Nombre { get; set; }
        public int esgobierno { get; set; }
    }
}
