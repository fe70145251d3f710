/*
 * Holds int id and idhead, codinv and descrip, an int cantidad, and decimal pmedi and total.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class solic_prod_det
    {
        public int id { get; set; }
        public int idhead { get; set; }
        public string codinv { get; set; }
        public string descrip { get; set; }
        public int cantidad { get; set; }
        public decimal pmedi { get; set; }
        /// <summary>
        /// total is stored as given. With cantidad 4 and pmedi 2.50, nothing here makes it 10.00.
        /// </summary>
        public decimal total { get; set; }
    }
}
