/*
 * Holds one named setting whose Valor is always text, with int Publica and tipo flags.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class Configuracion
    {
        public int id { get; set; }
        public string Nombre { get; set; }
        public string Valor { get; set; }
        public string Comentario { get; set; }
        public int Publica { get; set; }
        public int tipo { get; set; }
    }
}
