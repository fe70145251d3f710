/*
 * Holds one monthly provision for a Cuenta, keyed by Mes and Axo, with Dia_aPagar and Comprobant
 * as plain ints that default to zero.
 */
using System.Web;

namespace QuickFactWeb.Models
{
    public class CxpProvisionesMes
    {
        public int idCxpProvisionesMes { get; set; }
        public int Mes { get; set; }
        public int Axo { get; set; }
        public string Cuenta { get; set; }
        public string Descripcion { get; set; }
        public decimal Valor { get; set; }
        public int Dia_aPagar { get; set; }
        public int Comprobant { get; set; }
    }
}
