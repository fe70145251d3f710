/*
 * Declares autoriza_regalia as an empty class with no members to set.
 */
namespace QuickFactWeb.Models
{
    public class autoriza_regalia
    {
    }
}
