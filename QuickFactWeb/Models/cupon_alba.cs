/*
 * Holds one coupon by its string numero, with a decimal valor and an int idfact.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class cupon_alba
    {
        public int Id { get; set; }
        public string numero { get; set; }
        public decimal valor { get; set; }
        public int idfact { get; set; }
    }
}
