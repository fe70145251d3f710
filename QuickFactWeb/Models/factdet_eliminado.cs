/*
 * An empty model class: factdet_eliminado has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class factdet_eliminado
    {
    }
}
