/*
 * Holds an item code and its text, with four price levels and pmedi, all non-nullable decimals
 * that default to zero.
 */
namespace QuickFactWeb.Models
{
    public partial class sp_ConsultaPrecios_Result
    {
        public string codinv { get; set; }
        public string descrip { get; set; }
        public decimal prec1 { get; set; }
        public decimal prec2 { get; set; }
        public decimal prec3 { get; set; }
        public decimal prec4 { get; set; }
        public decimal pmedi { get; set; }
    }
}
