/*
 * Plain data holder with no logic: one movement line with an account, cargo and abono amounts, an
 * idhead link and two concept texts.
 */
namespace QuickFactWeb.Areas.Parametros.Models
{
    public class TrasladarPartida
    {
        public int id { get; set; }
        public string tipmov { get; set; }
        public decimal comprob { get; set; }
        public string cuenta { get; set; }
        /// <summary>
        /// tipo is the only nullable amount, so it may have no value.
        /// </summary>
        public decimal? tipo { get; set; }
        public decimal cargo { get; set; }
        public decimal abono { get; set; }
        public int idhead { get; set; }
        public string concepto { get; set; }
        public string conceptoGeneral { get; set; }
    }
}
