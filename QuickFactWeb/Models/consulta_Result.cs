/*
 * Holds one query row: a codinv with its descrip, marca and decimal prec1.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class consulta_Result
    {
        public string codinv { get; set; }
        public string descrip { get; set; }
        public string marca { get; set; }
        public decimal prec1 { get; set; }
    }
}
