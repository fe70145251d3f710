/*
 * Holds an int id, a TipoCorrel string and a nullable Correlativo number.
 */
using System;

namespace QuickFactWeb.Models
{
    public class sp_Correlativos_SelectPorTipoCorrel_Result
    {
        public int IdCorrelativo { get; set; }
        public string TipoCorrel { get; set; }
        public Nullable<int> Correlativo { get; set; }
    }
}
