/*
 * Holds id, a nullable codcaja, a required int codbodega, lugar text, a nullable fondodisponible
 * and four account strings.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class sp_Cajas_Select_Result
    {
        public int id { get; set; }
        public Nullable<int> codcaja { get; set; }
        public int codbodega { get; set; }
        public string lugar { get; set; }
        public Nullable<decimal> fondodisponible { get; set; }
        /// <summary>
        /// cuenta, ctaFovial, ctaCotrans and ctapercepcion are independent strings, and none falls
        /// back to another when null.
        /// </summary>
        public string cuenta { get; set; }
        public string ctaFovial { get; set; }
        public string ctaCotrans { get; set; }
        public string ctapercepcion { get; set; }
    }
}
