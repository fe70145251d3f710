/*
 * Holds cuenta, descrip and ctabanco text, plus an int ult_cheque that starts at 0 on a new
 * instance.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class sp_bancoscontpre_Select_Result
    {
        public string cuenta { get; set; }
        public string descrip { get; set; }
        public string ctabanco { get; set; }
        public int ult_cheque { get; set; }
    }
}
