/*
 * Has the same four members and types as sp_bancos_Select_Result. esvale is an int rather than a
 * bool.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class sp_Bancos_SelectMantenimiento_Result
    {
        public int id { get; set; }
        public string descrip { get; set; }
        public string cuenta { get; set; }
        public int esvale { get; set; }
    }
}
