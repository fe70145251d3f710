/*
 * An empty model class: UserLogins has no properties or methods.
 */
namespace QuickFactWeb.Models
{
    public class UserLogins
    {
    }
}
