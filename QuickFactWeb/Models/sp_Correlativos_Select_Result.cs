/*
 * Same three members as sp_Correlativos_SelectPorTipoCorrel_Result, and Correlativo may be null.
 */
using System;

namespace QuickFactWeb.Models
{
    public class sp_Correlativos_Select_Result
    {
        public int IdCorrelativo { get; set; }
        public string TipoCorrel { get; set; }
        public Nullable<int> Correlativo { get; set; }
    }
}
