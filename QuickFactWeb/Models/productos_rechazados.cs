/*
 * An empty model class: productos_rechazados has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class productos_rechazados
    {
    }
}
