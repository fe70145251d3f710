namespace QuickFactWeb.Models
{
    public class SubGrupos
    {
    }
}
