namespace QuickFactWeb.Areas.Inventarios.Models
{
    public class SubGrupos_Modelo
    {
    }
}
