/*
 * Holds a NombreSp, a required FechaCreacion date and free Texto.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class sp_A_BuscaComentarioDentroSP_Result
    {
        public string NombreSp { get; set; }
        public System.DateTime FechaCreacion { get; set; }
        public string Texto { get; set; }
    }
}
