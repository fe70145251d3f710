/*
 * Holds an int id with a code and a name, and no logic.
 */
namespace QuickFactWeb.Models
{
    public class sp_CentroCostos_Select_Result
    {
        public int IdCentroCostos { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
