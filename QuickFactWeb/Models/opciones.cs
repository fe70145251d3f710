/*
 * An empty model class: opciones has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class opciones
    {
    }
}
