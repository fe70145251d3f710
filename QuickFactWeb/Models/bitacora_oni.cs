/*
 * An empty model class: bitacora_oni has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class bitacora_oni
    {
    }
}
