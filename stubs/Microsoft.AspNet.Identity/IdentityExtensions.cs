// Stand-in for Microsoft.AspNet.Identity.Core (not served by this NuGet registry): only the two
// extension methods the site calls, over the Forms-authentication sign-in stand-in.
using System.Security.Principal;
using System.Web.Security;

namespace Microsoft.AspNet.Identity
{
    public static class IdentityExtensions
    {
        /// <summary>The signed-in user's name.</summary>
        public static string GetUserName(this IIdentity identity)
        {
            return identity.Name;
        }

        /// <summary>The signed-in user's Users.Id, carried in the Forms ticket's UserData.</summary>
        public static string GetUserId(this IIdentity identity)
        {
            var forms = identity as FormsIdentity;
            return forms == null ? null : forms.Ticket.UserData;
        }
    }
}
