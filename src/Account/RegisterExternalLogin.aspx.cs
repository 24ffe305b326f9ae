/*
 * Completes an external sign-in on the provider's callback. The first GET verifies the provider
 * result: a known link logs the user in, a signed-in user gets the account linked, and anyone else
 * is asked for a user name. Provider name, user id and user name are kept in ViewState so the
 * logIn postback can create the local account from them. Every exit goes through
 * RedirectToReturnUrl, which follows only local URLs.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using Microsoft.AspNet.Membership.OpenAuth;

namespace WebApplication1.Account
{
    public partial class RegisterExternalLogin : System.Web.UI.Page
    {
        // Mono's Page has no ModelState: the errors this page adds are kept here and shown by its markup.
        protected new System.Web.ModelBinding.ModelStateDictionary ModelState { get; } = new System.Web.ModelBinding.ModelStateDictionary();

        protected string ProviderName
        {
            // Returns an empty string when ViewState has no value, as on a request before
            // ProcessProviderResult sets it.
            get { return (string)ViewState["ProviderName"] ?? String.Empty; }
            private set { ViewState["ProviderName"] = value; }
        }

        protected string ProviderDisplayName
        {
            get { return (string)ViewState["ProviderDisplayName"] ?? String.Empty; }
            private set { ViewState["ProviderDisplayName"] = value; }
        }

        protected string ProviderUserId
        {
            get { return (string)ViewState["ProviderUserId"] ?? String.Empty; }
            private set { ViewState["ProviderUserId"] = value; }
        }

        protected string ProviderUserName
        {
            get { return (string)ViewState["ProviderUserName"] ?? String.Empty; }
            private set { ViewState["ProviderUserName"] = value; }
        }

        protected void Page_Load()
        {
            if (!IsPostBack)
            {
                // Provider parameters exist only on the callback GET; postbacks rely on the
                // ViewState values instead.
                ProcessProviderResult();
            }
        }

        protected void logIn_Click(object sender, EventArgs e)
        {
            CreateAndLoginUser();
        }

        protected void cancel_Click(object sender, EventArgs e)
        {
            RedirectToReturnUrl();
        }

        private void ProcessProviderResult()
        {
            // Process the result from an auth provider in the request
            ProviderName = OpenAuth.GetProviderNameFromCurrentRequest();
            if (String.IsNullOrEmpty(ProviderName))
            {
                // Response.Redirect with one argument ends the response, so nothing below runs
                // when no provider is identified.
                Response.Redirect(FormsAuthentication.LoginUrl);
            }

            // Build the redirect url for OpenAuth verification
            string redirectUrl = "~/Account/RegisterExternalLogin.aspx";
            string returnUrl = Request.QueryString["ReturnUrl"];
            if (!String.IsNullOrEmpty(returnUrl))
            {
                redirectUrl += "?ReturnUrl=" + HttpUtility.UrlEncode(returnUrl);
            }

            // Verify the OpenAuth payload
            var authResult = OpenAuth.VerifyAuthentication(redirectUrl);
            ProviderDisplayName = OpenAuth.GetProviderDisplayName(ProviderName);
            if (!authResult.IsSuccessful)
            {
                Title = "Error de inicio de sesión externo";
                userNameForm.Visible = false;

                ModelState.AddModelError("Provider", String.Format("Error de inicio de sesión externo {0}.", ProviderDisplayName));

                // To view this error, enable page tracing in web.config (<system.web><trace enabled="true"/></system.web>) and visit ~/Trace.axd
                Trace.Warn("OpenAuth", String.Format("Error al comprobar la autenticación con {0})", ProviderDisplayName), authResult.Error);
                // With userNameForm hidden, only the error is rendered.
                return;
            }

            // User has logged in with provider successfully
            // Check if user is already registered locally
            if (OpenAuth.Login(authResult.Provider, authResult.ProviderUserId, createPersistentCookie: false))
            {
                // On success this redirect ends the request, so the lines below handle only
                // provider ids with no local account linked.
                RedirectToReturnUrl();
            }

            // Store the provider details in ViewState
            ProviderName = authResult.Provider;
            ProviderUserId = authResult.ProviderUserId;
            ProviderUserName = authResult.UserName;

            // Strip the query string from action
            Form.Action = ResolveUrl(redirectUrl);

            if (User.Identity.IsAuthenticated)
            {
                // User is already authenticated, add the external login and redirect to return url
                OpenAuth.AddAccountToExistingUser(ProviderName, ProviderUserId, ProviderUserName, User.Identity.Name);
                RedirectToReturnUrl();
            }
            else
            {
                // User is new, ask for their desired membership name
                userName.Text = authResult.UserName;
            }
        }

        private void CreateAndLoginUser()
        {
            // IsValid reflects the page validators; on failing input the form renders again
            // unchanged.
            if (!IsValid)
            {
                return;
            }

            CreateResult createResult = OpenAuth.CreateUser(
                ProviderName,
                ProviderUserId,
                ProviderUserName,
                userName.Text);
            if (!createResult.IsSuccessful)
            {
                // Reported under the UserName key, so the user can try another name.
                ModelState.AddModelError("UserName", createResult.ErrorMessage);
            }
            else
            {
                // User created & associated okay
                if (OpenAuth.Login(ProviderName, ProviderUserId, createPersistentCookie: false))
                {
                    // If login fails after creation, no redirect happens and the page renders
                    // again.
                    RedirectToReturnUrl();
                }
            }
        }

        private void RedirectToReturnUrl()
        {
            var returnUrl = Request.QueryString["ReturnUrl"];
            // An absolute address on another host fails IsLocalUrl and sends the user to the site
            // root instead.
            if (!String.IsNullOrEmpty(returnUrl) && OpenAuth.IsLocalUrl(returnUrl))
            {
                Response.Redirect(returnUrl);
            }
            else
            {
                Response.Redirect("~/");
            }
        }
    }
}
