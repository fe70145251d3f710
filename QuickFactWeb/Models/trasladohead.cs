/*
 * An empty model class: trasladohead has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class trasladohead
    {
    }
}
