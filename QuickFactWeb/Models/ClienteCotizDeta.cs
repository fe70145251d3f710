/*
 * Holds one quotation line, tied to a header through its IdClienteCotiz value. Every property is
 * stored as given, so nothing here keeps Total in step with Unidades and PrecUnit.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class ClienteCotizDeta
    {
        public int IdClienteCotizDeta { get; set; }
        public int IdClienteCotiz { get; set; }
        public string Codinv { get; set; }
        public decimal Unidades { get; set; }
        public decimal PrecUnit { get; set; }
        public decimal Total { get; set; }
        public int EntregaTotal { get; set; }
        public string CondicionesEntrega { get; set; }
        public decimal Transporte { get; set; }
        public decimal Seguro { get; set; }
        public string CalidadProducto { get; set; }
        public string CapacidadTecnica { get; set; }
        /// <summary>
        /// The eight nullable men's and women's fields let either group stay null, while the
        /// non-nullable fields above default to zero.
        /// </summary>
        public decimal? UnidadesHombres { get; set; }
        public int? IdColoresHombres { get; set; }
        public int? IdTallasHombre { get; set; }
        public decimal? AdicHombre { get; set; }
        public decimal? UnidadesMujeres { get; set; }
        public int? IdColoresMujeres { get; set; }
        public int? IdTallasMujeres { get; set; }
        public decimal? AdicMujeres { get; set; }
    }
}
