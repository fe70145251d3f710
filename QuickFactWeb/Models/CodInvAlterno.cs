/*
 * Pairs a codinv with one alternate code under a long key.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class CodInvAlterno
    {
        public long id_codigo_alterno { get; set; }
        public string codinv { get; set; }
        public string codinv_alterno { get; set; }
    }
}
