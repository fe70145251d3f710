/*
 * Holds an int id_tiposervicio paired with its descrip text.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class servicios
    {
        public int id_tiposervicio { get; set; }
        public string descrip { get; set; }
    }
}
