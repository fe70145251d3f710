/*
 * An empty model class: facttarjet has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class facttarjet
    {
    }
}
