/*
 * Declares mangeras as an empty class with no members to set.
 */
namespace QuickFactWeb.Models
{
    public class mangeras
    {
    }
}
