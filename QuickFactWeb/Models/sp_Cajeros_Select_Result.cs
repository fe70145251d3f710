/*
 * Holds int id, codcaja, activo and idusuario, plus nombre and usuarioweb text. activo is an int,
 * so any number can be stored.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class sp_Cajeros_Select_Result
    {
        public int id { get; set; }
        public int codcaja { get; set; }
        public int activo { get; set; }
        public int idusuario { get; set; }
        public string nombre { get; set; }
        public string usuarioweb { get; set; }
    }
}
