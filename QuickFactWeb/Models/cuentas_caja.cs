/*
 * Links one idcaja to one cuenta string under an int key.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class cuentas_caja
    {
        public int id { get; set; }
        public int idcaja { get; set; }
        public string cuenta { get; set; }
    }
}
