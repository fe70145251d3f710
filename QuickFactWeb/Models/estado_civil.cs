/*
 * An empty model class: estado_civil has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class estado_civil
    {
    }
}
