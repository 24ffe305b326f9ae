/*
 * Lets a signed-in user set a local password and review linked external sign-ins. The first GET
 * decides which password section shows and turns an m query code into a success message. The
 * handlers redirect back with a new m code, so each result is shown by a fresh GET. Removal rights
 * come from CanRemoveExternalLogins, which Page_Load and GetExternalLogins both set.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.AspNet.Membership.OpenAuth;

namespace WebApplication1.Account
{
    public partial class Manage : Page
    {
        protected string SuccessMessage
        {
            get;
            private set;
        }

        // Mono's Page has no ModelState: the errors this page adds are kept here and shown by its markup.
        protected new System.Web.ModelBinding.ModelStateDictionary ModelState { get; } = new System.Web.ModelBinding.ModelStateDictionary();

        protected bool CanRemoveExternalLogins
        {
            get;
            private set;
        }

        protected void Page_Load()
        {
            if (!IsPostBack)
            {
                // Determine the sections to render
                bool hasLocalPassword = OpenAuth.HasLocalPassword(User.Identity.Name);
                setPassword.Visible = !hasLocalPassword;
                changePassword.Visible = hasLocalPassword;

                // On a postback this line is skipped and the flag starts false, because an
                // auto-property is not kept between requests.
                CanRemoveExternalLogins = hasLocalPassword;

                // Render success message
                var message = Request.QueryString["m"];
                if (message != null)
                {
                    // Strip the query string from action
                    Form.Action = ResolveUrl("~/Account/Manage.aspx");

                    // An unknown code maps to an empty string, which keeps the success placeholder
                    // hidden.
                    SuccessMessage =
                        message == "ChangePwdSuccess" ? "Su contraseña se ha cambiado."
                        : message == "SetPwdSuccess" ? "Su contraseña se ha establecido."
                        : message == "RemoveLoginSuccess" ? "El inicio de sesión externo se ha quitado."
                        : String.Empty;
                    successMessage.Visible = !String.IsNullOrEmpty(SuccessMessage);
                }
            }
        }

        protected void setPassword_Click(object sender, EventArgs e)
        {
            if (IsValid)
            {
                // Create the local login
                SetPasswordResult result = OpenAuth.AddLocalPassword(User.Identity.Name, password.Text);
                if (result.IsSuccessful)
                {
                    // The redirect ends this response, so the success text is produced by
                    // Page_Load on the next GET.
                    Response.Redirect("~/Account/Manage.aspx?m=SetPwdSuccess");
                }
                else
                {
                    ModelState.AddModelError("NewPassword", result.ErrorMessage);
                }
            }
        }

        public IEnumerable<OpenAuthAccountData> GetExternalLogins()
        {
            var accounts = OpenAuth.GetAccountsForUser(User.Identity.Name);
            // The flag becomes true when a local password exists or more than one external account
            // is linked; with a single external login and no password it stays false.
            CanRemoveExternalLogins = CanRemoveExternalLogins || accounts.Count() > 1;
            return accounts;
        }

        public void RemoveExternalLogin(string providerName, string providerUserId)
        {
            // A failed delete redirects without a code, so no message appears.
            string resultMessage = OpenAuth.DeleteAccount(User.Identity.Name, providerName, providerUserId) ?
                "?m=RemoveLoginSuccess" : String.Empty;
            Response.Redirect("~/Account/Manage.aspx" + resultMessage);
        }

        protected static string ConvertToDisplayDateTime(DateTime? utcDateTime)
        {
            // You can change this method to convert the UTC date time into the desired display
            // offset and format. Here we're converting it to the server timezone and formatting
            // as a short date and a long time string, using the current thread culture.
            return utcDateTime.HasValue ? utcDateTime.Value.ToLocalTime().ToString("G") : "[nunca]";
        }
    }
}
