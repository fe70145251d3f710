/*
 * An empty model class: permisos has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class permisos
    {
    }
}
