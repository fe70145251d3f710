/*
 * An empty model class: tiposmovimcaja has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class tiposmovimcaja
    {
    }
}
