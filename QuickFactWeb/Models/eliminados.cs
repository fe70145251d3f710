/*
 * An empty model class: eliminados has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class eliminados
    {
    }
}
