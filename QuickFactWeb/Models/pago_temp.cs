/*
 * Declares pago_temp as an empty class with no members to set.
 */
namespace QuickFactWeb.Models
{
    public class pago_temp
    {
    }
}
