/*
 * One row of a physical inventory check: a product's counted and system quantities per warehouse,
 * their comparison, its average cost and total.
 */
using QuickFactWeb.Models;
namespace QuickFactWeb.Areas.Inventarios.Models
{
    public class Sp_InventarioFisicoVerificacion_Modelo
    {
        public string codinv { get; set; }
        public string descrip { get; set; }
        /// <summary>
        /// The counted quantity, warehouse, comparison and total are nullable, so readers must
        /// handle rows with no value.
        /// </summary>
        public decimal? CantidadFisica { get; set; }
        public int? IdBodega { get; set; }
        public string NombreBodega { get; set; }
        public decimal CantdadSistema { get; set; }
        public int Existe { get; set; }

        public decimal? Comparacion { get; set; }

        public decimal CostoPromedio { get; set; }

        public decimal? Total { get; set; }
    }
}
