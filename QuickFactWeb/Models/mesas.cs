/*
 * An empty model class: mesas has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class mesas
    {
    }
}
