using System;

namespace QuickFactWeb.Models
{
    /// <summary>
    /// Row of sp_InvHead_Select: one inventory document header, as the purchase search grid shows it.
    /// </summary>
    public class sp_InvHead_Select_Result
    {
        public int id { get; set; }
        public string tipmov { get; set; }
        public string comprob { get; set; }
        public int tipodoc { get; set; }
        public Nullable<DateTime> fecha { get; set; }
        public string codprov { get; set; }
        public string NombreProveedor { get; set; }
        public string concepto { get; set; }
        public decimal monto { get; set; }
        public int bodega { get; set; }
        public int anulado { get; set; }
        public int aplicadoinv { get; set; }
    }
}
