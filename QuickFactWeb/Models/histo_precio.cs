/*
 * An empty model class: histo_precio has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class histo_precio
    {
    }
}
