/*
 * Holds one account row as three strings: CUENTA, DESCRIP and TIPO.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class contprecat
    {
        public string CUENTA { get; set; }
        public string DESCRIP { get; set; }
        public string TIPO { get; set; }
    }
}
