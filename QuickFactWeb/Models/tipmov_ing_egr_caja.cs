/*
 * An empty model class: tipmov_ing_egr_caja has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class tipmov_ing_egr_caja
    {
    }
}
