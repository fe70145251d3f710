/*
 * An empty model class: sp_ProvCotiz_Deta_Entrega_PorPeriodo_Result has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class sp_ProvCotiz_Deta_Entrega_PorPeriodo_Result
    {
    }
}
