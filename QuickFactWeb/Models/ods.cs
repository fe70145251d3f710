/*
 * An empty model class: ods has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class ods
    {
    }
}
