/*
 * An empty model class: pagosmasivos has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class pagosmasivos
    {
    }
}
