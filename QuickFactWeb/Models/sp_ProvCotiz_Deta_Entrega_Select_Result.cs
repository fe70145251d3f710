/*
 * Declares sp_ProvCotiz_Deta_Entrega_Select_Result as an empty class with no members to set.
 */
namespace QuickFactWeb.Models
{
    public class sp_ProvCotiz_Deta_Entrega_Select_Result
    {
    }
}
