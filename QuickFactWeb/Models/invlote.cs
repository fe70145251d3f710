/*
 * An empty model class: invlote has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class invlote
    {
    }
}
