/*
 * Holds a CUENTA string paired with its DESCRIP text.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class sp_CatalogoCuentas_Select_Result
    {
        public string CUENTA { get; set; }
        public string DESCRIP { get; set; }
    }
}
