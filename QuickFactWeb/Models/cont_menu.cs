/*
 * Holds one menu entry; idpadre is a non-nullable int, so every entry carries some parent value.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class cont_menu
    {
        public int id { get; set; }
        public string nombre { get; set; }
        public string nombre_programa { get; set; }
        public int idpadre { get; set; }
    }
}
