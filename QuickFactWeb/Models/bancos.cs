/*
 * An empty model class: bancos has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class bancos
    {
    }
}
