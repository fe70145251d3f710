/*
 * Declares cxp_headCierres as an empty class with no members to set.
 */
namespace QuickFactWeb.Models
{
    public class cxp_headCierres
    {
    }
}
