/*
 * Data holder for one line with item code, units, unit price, total, delivery terms and optional
 * per-group columns; it only stores values.
 */
using System;

namespace QuickFactWeb.Models
{
    public class sp_ClienteCotizDeta_Select_Result
    {
        public int IdClienteCotizDeta { get; set; }
        public int IdClienteCotiz { get; set; }
        public string Codinv { get; set; }
        public decimal Unidades { get; set; }
        public decimal PrecUnit { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// EntregaTotal is an int, not a bool, so any integer is kept as given.
        /// </summary>
        public int EntregaTotal { get; set; }
        public string CondicionesEntrega { get; set; }
        public decimal Transporte { get; set; }
        public decimal Seguro { get; set; }
        public string CalidadProducto { get; set; }
        public string CapacidadTecnica { get; set; }
        /// <summary>
        /// The Hombres and Mujeres members are nullable, so a line may carry neither group; check
        /// HasValue before reading Value.
        /// </summary>
        public Nullable<decimal> UnidadesHombres { get; set; }
        public Nullable<int> IdColoresHombres { get; set; }
        public Nullable<int> IdTallasHombre { get; set; }
        public Nullable<decimal> AdicHombre { get; set; }
        public Nullable<decimal> UnidadesMujeres { get; set; }
        public Nullable<int> IdColoresMujeres { get; set; }
        public Nullable<int> IdTallasMujeres { get; set; }
        public Nullable<decimal> AdicMujeres { get; set; }
    }
}
