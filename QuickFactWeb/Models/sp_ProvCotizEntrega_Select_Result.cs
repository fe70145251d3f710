/*
 * Declares sp_ProvCotizEntrega_Select_Result as an empty class with no members to set.
 */
namespace QuickFactWeb.Models
{
    public class sp_ProvCotizEntrega_Select_Result
    {
    }
}
