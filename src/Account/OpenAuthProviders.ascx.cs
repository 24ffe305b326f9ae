/*
 * Starts an external sign-in when its form posts a provider name. On a postback carrying that
 * field, it asks OpenAuth to send the user to that provider with RegisterExternalLogin.aspx as the
 * callback and adds the resolved ReturnUrl. GetProviderNames supplies the registered providers for
 * display.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.AspNet.Membership.OpenAuth;

namespace WebApplication1.Account
{
    public partial class OpenAuthProviders : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack)
            {
                string provider = Request.Form["provider"];
                if (provider == null)
                {
                    // Without a posted provider, the control only renders the provider list.
                    return;
                }
                string redirectUrl = "~/Account/RegisterExternalLogin.aspx";
                if (!String.IsNullOrEmpty(ReturnUrl))
                {
                    var resolvedReturnUrl = ResolveUrl(ReturnUrl);
                    redirectUrl += "?ReturnUrl=" + HttpUtility.UrlEncode(resolvedReturnUrl);
                }
                OpenAuth.RequestAuthentication(provider, redirectUrl);
            }
        }

        public string ReturnUrl { get; set; }

        public IEnumerable<ProviderDetails> GetProviderNames()
        {
            return OpenAuth.AuthenticationClients.GetAll();
        }
    }
}
