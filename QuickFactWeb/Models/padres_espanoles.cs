/*
 * An empty model class: padres_espanoles has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class padres_espanoles
    {
    }
}
