/*
 * Flat data holder with the same members and types as
 * sp_ClienteCotiz_Deta_Entrega_PorPeriodo_Result, so one object holds the header, line and
 * delivery ids IdClienteCotiz, IdClienteCotizDeta and IdClienteCotizEntrega; it only stores
 * values.
 */
namespace QuickFactWeb.Models
{
    using System.ComponentModel.DataAnnotations;
    
    public partial class sp_ClienteCotiz_Deta_Entrega_Select_Result
    {
        public int IdClienteCotiz { get; set; }
        public string Codigo { get; set; }
        public string nombre { get; set; }
        /// <summary>
        /// FechaCotiz, FechaVigencia and FechaCompromiso are non-nullable, so an unset one reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime FechaCotiz { get; set; }
        public string NumDocum { get; set; }
        public string Vendedor { get; set; }
        public string Condiciones { get; set; }
        public string Garantia { get; set; }
        public System.DateTime FechaVigencia { get; set; }
        /// <summary>
        /// IdUsuarios is a string, unlike the int ids.
        /// </summary>
        public string IdUsuarios { get; set; }
        public string Usuarios { get; set; }
        public int FormaPago { get; set; }
        public int Plazo { get; set; }
        public int PlazoEntrega { get; set; }
        /// <summary>
        /// Abierta and EntregaTotal are int, not bool, so any integer is kept as given.
        /// </summary>
        public int Abierta { get; set; }
        public int IdClienteCotizDeta { get; set; }
        public string Codinv { get; set; }
        public string descrip { get; set; }
        public decimal Unidades { get; set; }
        public decimal PrecUnit { get; set; }
        public decimal Total { get; set; }
        public int EntregaTotal { get; set; }
        /// <summary>
        /// Transporte and Seguro are non-nullable decimals and read as zero when unset.
        /// </summary>
        public string CondicionesEntrega { get; set; }
        public decimal Transporte { get; set; }
        public decimal Seguro { get; set; }
        public int IdClienteCotizEntrega { get; set; }
        public System.DateTime FechaCompromiso { get; set; }
        public decimal CantidadEntregar { get; set; }
        public string HoraCompromiso { get; set; }
        public string Comentario { get; set; }
    }
}
