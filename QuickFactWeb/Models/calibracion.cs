/*
 * An empty model class: calibracion has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class calibracion
    {
    }
}
