/*
 * Declares otras_compras as an empty class with no members to set.
 */
namespace QuickFactWeb.Models
{
    public class otras_compras
    {
    }
}
