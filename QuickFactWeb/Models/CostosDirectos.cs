/*
 * Holds a direct cost for one Mes and Axo; Cantidad and ValorUnitario may be null, and nothing
 * derives Valor or Factor from them.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class CostosDirectos
    {
        public int IdCostosDirectos { get; set; }
        public int Mes { get; set; }
        public int Axo { get; set; }
        public int IdGastos { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? ValorUnitario { get; set; }
        public decimal Valor { get; set; }
        public decimal Factor { get; set; }
    }
}
