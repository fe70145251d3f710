/*
 * An empty model class: autoconsumo has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class autoconsumo
    {
    }
}
