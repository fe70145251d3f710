/*
 * An empty model class: TipoUsuarios has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class TipoUsuarios
    {
    }
}
