using System;

namespace QuickFactWeb.Models
{
    /// <summary>
    /// Row of sp_SubGruposPorCodigoGrupo_Select: one subgroup of a group; serialized whole to the browser.
    /// </summary>
    public class sp_SubGruposPorCodigoGrupo_Select_Result
    {
        public int id { get; set; }
        public Nullable<int> idlinea { get; set; }
        public string descripcion { get; set; }
    }
}
