/*
 * Like sp_CostosInDirectos_Select_Result, except that Valor is nullable and Factor is an int, so
 * fractional factors cannot be held.
 */
using System;

namespace QuickFactWeb.Models
{
    public class sp_CostosInDirectos_SelectValorMes_Result
    {
        public int IdCostosInDirectos { get; set; }
        public int Mes { get; set; }
        public int Axo { get; set; }
        public int IdGastos { get; set; }
        public Nullable<decimal> Valor { get; set; }
        public int Factor { get; set; }
        public string NombreGastos { get; set; }
    }
}
