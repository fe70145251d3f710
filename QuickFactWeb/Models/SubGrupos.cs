/*
 * Plain data holder with settable properties and no logic; idlinea is Nullable<int> and may be
 * null, while id always holds an int.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class SubGrupos
    {
        public int id { get; set; }
        public Nullable<int> idlinea { get; set; }
        public string descripcion { get; set; }
        public string cta_venta { get; set; }
        public string cta_costo { get; set; }
        public string cta_inven { get; set; }
        public string ctavtaexe { get; set; }
        public string cta_vtaconsumidor { get; set; }
    }
}
