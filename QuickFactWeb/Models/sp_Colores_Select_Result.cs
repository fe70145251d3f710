/*
 * Pairs an int IdColores with its Descripcion text, and has no logic.
 */
namespace QuickFactWeb.Models
{
    public partial class sp_Colores_Select_Result
    {
        public int IdColores { get; set; }
        public string Descripcion { get; set; }
    }
}
