/*
 * An empty model class: denominaciones has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class denominaciones
    {
    }
}
