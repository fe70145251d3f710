/*
 * An empty model class: ordercompracliente has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class ordercompracliente
    {
    }
}
