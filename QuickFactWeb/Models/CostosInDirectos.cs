/*
 * Holds an indirect cost for one Mes, Axo and IdGastos; unlike the other fields, Aplicado is
 * nullable and starts as null.
 */
using System;
using System.Web;

namespace QuickFactWeb.Models
{
    public class CostosInDirectos
    {
        public int IdCostosInDirectos { get; set; }
        public int Mes { get; set; }
        public int Axo { get; set; }
        public int IdGastos { get; set; }
        public decimal Valor { get; set; }
        public decimal Factor { get; set; }
        public Nullable<int> Aplicado { get; set; }
    }
}
