using System;

namespace QuickFactWeb.Models
{
    /// <summary>
    /// Row of sp_SubGrupos_Select: one product subgroup with its accounting accounts.
    /// </summary>
    public class sp_SubGrupos_Select_Result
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
