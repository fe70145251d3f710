/*
 * An empty model class: Zona has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class Zona
    {
    }
}
