/*
 * An empty model class: TipoDescuentos has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class TipoDescuentos
    {
    }
}
