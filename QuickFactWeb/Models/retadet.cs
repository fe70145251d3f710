/*
 * Holds a long correl and idhead, codinv and descrip text, and twelve decimal amount columns, none
 * of them computed.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class retadet
    {
        public long correl { get; set; }
        public string codinv { get; set; }
        public string descrip { get; set; }
        public decimal cant { get; set; }
        public decimal valorunit { get; set; }
        public decimal fob { get; set; }
        public decimal flete { get; set; }
        /// <summary>
        /// cif is a plain stored value. Nothing here computes it from fob and flete, so each amount
        /// must be set on its own.
        /// </summary>
        public decimal cif { get; set; }
        public decimal retaceo { get; set; }
        public decimal valormret { get; set; }
        public decimal valorciva { get; set; }
        public decimal iva { get; set; }
        public decimal aranporc { get; set; }
        /// <summary>
        /// aranporc and arancel are separate decimals. The class does not apply one to get the
        /// other.
        /// </summary>
        public decimal arancel { get; set; }
        public decimal a_vis_f { get; set; }
        public long idhead { get; set; }
    }
}
