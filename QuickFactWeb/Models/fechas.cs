/*
 * An empty model class: fechas has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class fechas
    {
    }
}
