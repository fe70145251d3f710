/*
 * An empty model class: sysdiagrams has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class sysdiagrams
    {
    }
}
