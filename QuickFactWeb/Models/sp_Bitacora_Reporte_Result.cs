/*
 * Holds a nullable Fecha, a separate string Hora, and Pc, NombreUsuario and Accion text. Date and
 * time are never combined here.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class sp_Bitacora_Reporte_Result
    {
        public Nullable<System.DateTime> Fecha { get; set; }
        public string Hora { get; set; }
        public string Pc { get; set; }
        public string NombreUsuario { get; set; }
        public string Accion { get; set; }
    }
}
