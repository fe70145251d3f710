/*
 * Holds a Mes and Axo pair, an IdGastos reference, and decimal Valor and Factor amounts.
 */
namespace QuickFactWeb.Models
{
    public class sp_CostosDirectos_Select_Result
    {
        public int IdCostosDirectos { get; set; }
        public int Mes { get; set; }
        public int Axo { get; set; }
        public int IdGastos { get; set; }
        public decimal Valor { get; set; }
        public decimal Factor { get; set; }
    }
}
