/*
 * Data holder for a row with header fields, Cantidad and Terminado amounts, and split color and
 * size ids with their names; it has properties only.
 */
using System;

namespace QuickFactWeb.Models
{
    using System;

    public partial class sp_ClienteCotiz_Produccion_Result
    {
        public int IdClienteCotiz { get; set; }
        public System.DateTime FechaCotiz { get; set; }
        public string nombre { get; set; }
        public string NumDocum { get; set; }
        public string Condiciones { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Terminado { get; set; }
        public string Codinv { get; set; }
        public string descrip { get; set; }
        /// <summary>
        /// These ids are plain int here, so a missing value appears as 0 rather than null.
        /// </summary>
        public int IdColoresHombres { get; set; }
        public int IdColoresMujeres { get; set; }
        public int IdTallasHombre { get; set; }
        public int IdTallasMujeres { get; set; }
        public decimal UnidadesHombres { get; set; }
        public decimal UnidadesMujeres { get; set; }
        /// <summary>
        /// Unidades is the only nullable unit value; UnidadesHombres and UnidadesMujeres default to
        /// zero.
        /// </summary>
        public Nullable<decimal> Unidades { get; set; }
        public string Usuario { get; set; }
        public string NombreColoresHombres { get; set; }
        public string NombreColoresMujeres { get; set; }
        public string NombreTallasHombre { get; set; }
        public string NombreTallasMujeres { get; set; }
    }
}
