/*
 * An empty model class: sp_ProvCotizDeta_Select_Result has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class sp_ProvCotizDeta_Select_Result
    {
    }
}
