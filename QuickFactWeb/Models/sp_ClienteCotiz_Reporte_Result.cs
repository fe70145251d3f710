/*
 * Flat data holder that mixes header, product and delivery columns in one object; it has
 * auto-properties only and derives nothing.
 */
namespace QuickFactWeb.Models
{
    using System;
    
    public partial class sp_ClienteCotiz_Reporte_Result
    {
        public string Codigo { get; set; }
        public string Cliente { get; set; }
        public System.DateTime FechaCotiz { get; set; }
        public System.DateTime FechaVigencia { get; set; }
        public string NumDocum { get; set; }
        public int Plazo { get; set; }
        public int PlazoEntrega { get; set; }
        public string Producto { get; set; }
        public string ProductoDescripcion { get; set; }
        public decimal Unidades { get; set; }
        public decimal PrecUnit { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// FechaCompromiso and the other DateTime members are non-nullable, so an unset one reads
        /// as DateTime.MinValue.
        /// </summary>
        public System.DateTime FechaCompromiso { get; set; }
        public string HoraCompromiso { get; set; }
        public decimal CantidadEntregar { get; set; }
        public string Comentario { get; set; }
        public string Usuario { get; set; }
        /// <summary>
        /// IdClienteCotiz comes last, but it is the only id member; EntregaTotal is an int, so any
        /// integer value passes.
        /// </summary>
        public int IdClienteCotiz { get; set; }
        public int EntregaTotal { get; set; }
    }
}
