/*
 * Holds Mes and Axo, an IdGastos id with its NombreGastos text, and decimal Valor and Factor.
 */
namespace QuickFactWeb.Models
{
    public class sp_CostosInDirectos_Select_Result
    {
        public int IdCostosInDirectos { get; set; }
        public int Mes { get; set; }
        public int Axo { get; set; }
        public int IdGastos { get; set; }
        public decimal Valor { get; set; }
        public decimal Factor { get; set; }
        public string NombreGastos { get; set; }
    }
}
