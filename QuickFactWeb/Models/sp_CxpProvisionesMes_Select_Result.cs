/*
 * Holds a Mes and Axo pair, an account with its description and Valor, plus Dia_aPagar and
 * Comprobant as plain int values.
 */
namespace QuickFactWeb.Models
{
    public partial class sp_CxpProvisionesMes_Select_Result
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
