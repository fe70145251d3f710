/*
 * Holds one color as an int key with a text Descripcion.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class Colores
    {
        public int IdColores { get; set; }
        public string Descripcion { get; set; }
    }
}
