/*
 * Holds an int id paired with descrip and cuenta text.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class sp_Bodega_Select_Result
    {
        public int id { get; set; }
        public string descrip { get; set; }
        public string cuenta { get; set; }
    }
}
