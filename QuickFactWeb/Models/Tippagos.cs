/*
 * An empty model class: Tippagos has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class Tippagos
    {
    }
}
