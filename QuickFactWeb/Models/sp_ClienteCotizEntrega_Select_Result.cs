/*
 * Data holder that pairs a delivery entry with its line id, item code and text, committed date and
 * quantity, and optional color and size ids.
 */
namespace QuickFactWeb.Models
{
    using System;
    
    public class sp_ClienteCotizEntrega_Select_Result
    {
        public int IdClienteCotizEntrega { get; set; }
        public int IdClienteCotizDeta { get; set; }
        public System.DateTime FechaCompromiso { get; set; }
        public decimal CantidadEntregar { get; set; }
        /// <summary>
        /// HoraCompromiso is a string, not a time, so no format is enforced here.
        /// </summary>
        public string HoraCompromiso { get; set; }
        public string Comentario { get; set; }
        public string codinv { get; set; }
        public string descrip { get; set; }
        public Nullable<int> IdColoresHombres { get; set; }
        public Nullable<int> IdTallasHombre { get; set; }
        public Nullable<int> IdColoresMujeres { get; set; }
        public Nullable<int> IdTallasMujeres { get; set; }
    }
}
