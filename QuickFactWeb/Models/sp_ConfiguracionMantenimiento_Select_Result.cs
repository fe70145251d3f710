/*
 * Holds a named setting with its string Valor and comment, plus publica and tipo as int fields.
 */
namespace QuickFactWeb.Models
{
    public class sp_ConfiguracionMantenimiento_Select_Result
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public string Valor { get; set; }
        public string Comentario { get; set; }
        public int publica { get; set; }
        public int tipo { get; set; }
    }
}
