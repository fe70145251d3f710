/*
 * Holds NombreSp between two non-nullable dates, FechaModificacion and FechaCreacion.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class sp_a_ListaUltimosProcedimientosModificados_Result
    {
        public System.DateTime FechaModificacion { get; set; }
        public string NombreSp { get; set; }
        public System.DateTime FechaCreacion { get; set; }
    }
}
