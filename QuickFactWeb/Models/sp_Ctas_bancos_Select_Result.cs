/*
 * Holds cta_banco, cta_contable and NombreBanco strings; both id and id_Banco are nullable ints.
 */
using System;

namespace QuickFactWeb.Models
{
    public class sp_Ctas_bancos_Select_Result
    {
        public Nullable<int> id { get; set; }
        public string cta_banco { get; set; }
        public string cta_contable { get; set; }
        public string NombreBanco { get; set; }
        public Nullable<int> id_Banco { get; set; }
    }
}
