namespace QuickFactWeb.Models
{
    public class sp_SubGrupos_Select_Result
    {
    }
}
