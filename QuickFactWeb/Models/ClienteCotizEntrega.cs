/*
 * Holds one committed delivery for a quotation line, linked by IdClienteCotizDeta. HoraCompromiso
 * is a string kept apart from the DateTime FechaCompromiso, so no time format is enforced.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class ClienteCotizEntrega
    {
       public int IdClienteCotizEntrega { get; set; }
       public int IdClienteCotizDeta { get; set; }
       public DateTime FechaCompromiso { get; set; }
       public decimal CantidadEntregar { get; set; }
       public string HoraCompromiso { get; set; }
       public string Comentario { get; set; }
       public int? IdColoresHombres { get; set; }
       public int? IdTallasHombre { get; set; }
       public int? IdColoresMujeres { get; set; }
       public int? IdTallasMujeres { get; set; }
    }
}
