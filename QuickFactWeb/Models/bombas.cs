/*
 * An empty model class: bombas has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class bombas
    {
    }
}
