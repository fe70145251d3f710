/*
 * An empty model class: inventario_fisico has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class inventario_fisico
    {
    }
}
