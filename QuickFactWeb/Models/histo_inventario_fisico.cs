/*
 * Declares histo_inventario_fisico as an empty class with no members to set.
 */
namespace QuickFactWeb.Models
{
    public class histo_inventario_fisico
    {
    }
}
