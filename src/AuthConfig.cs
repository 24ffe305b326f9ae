/*
 * Startup hook for external login providers; RegisterOpenAuth registers none.
 */
using System.Web;
using Microsoft.AspNet.Membership.OpenAuth;

namespace WebApplication1
{
    internal static class AuthConfig
    {
        public static void RegisterOpenAuth()
        {
        }
    }
}
