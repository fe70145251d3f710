/*
 * An empty model class: glhead has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class glhead
    {
    }
}
