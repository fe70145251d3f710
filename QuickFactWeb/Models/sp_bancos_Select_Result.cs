/*
 * Holds int id, descrip, cuenta and an int esvale. sp_Bancos_SelectMantenimiento_Result has the
 * same shape.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class sp_bancos_Select_Result
    {
        public int id { get; set; }
        public string descrip { get; set; }
        public string cuenta { get; set; }
        public int esvale { get; set; }
    }
}
