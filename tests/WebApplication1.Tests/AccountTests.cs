/*
 * Drives the account pages through Browser the way a visitor would: registering, logging in and
 * off, changing or setting a password, and managing external logins. Each test checks the
 * redirects, status codes and Spanish messages in the returned HTML. Redirects are not followed
 * automatically, so a test reads Location and calls Follow itself when it needs the next page.
 * Some tests write rows straight into the membership database with Databases.Sql to reach states
 * the pages alone don't offer, such as an external login attached to the user.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace WebApplication1.Tests
{
    public class AccountTests
    {
        /// <summary>
        /// Puts "u" before the first ten hex digits of a new GUID ("N" format has no dashes),
        /// giving an 11-character name such as u3f2a9c1b0d. The name is random so reruns against
        /// the same database never hit the duplicate-name message.
        /// </summary>
        private static string NewUser() => "u" + Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>
        /// Fetches the login page first so Post can copy its hidden fields. Because Post sends to
        /// page.Url, the ReturnUrl query stays on the posted request, so a successful login
        /// redirects to About.aspx.
        /// </summary>
        private static async Task<Response> LogIn(Browser visitor, string user, string password)
        {
            var page = await visitor.Get("Account/Login.aspx?ReturnUrl=%2fWebApplication1%2fAbout.aspx");
            return await visitor.Post(page, new Dictionary<string, string> { ["$UserName"] = user, ["$Password"] = password, ["$LoginButton"] = "Iniciar sesión" });
        }

        /// <summary>
        /// The callback gets the freshly fetched Manage page, so it can read generated control
        /// names or assert on the page before the form is built. The visitor must already be signed
        /// in; an anonymous GET comes back as a redirect to the login page rather than a form.
        /// </summary>
        private static async Task<Response> PostManage(Browser visitor, Func<Response, Dictionary<string, string>> fields)
        {
            var page = await visitor.Get("Account/Manage.aspx");
            return await visitor.Post(page, fields(page));
        }

        [Fact]
        public async Task RegisterSignsInAndGoesToALocalReturnUrlOnly()
        {
            var visitor = new Browser();
            string user = NewUser();
            // Registering answers with a redirect rather than a page, and a local ReturnUrl
            // becomes its Location.
            var created = await visitor.Register(user, "secreto1", "?ReturnUrl=%2fWebApplication1%2fAbout.aspx");
            Assert.Equal("/WebApplication1/About.aspx", created.Location);
            // The sign-in cookie set while registering lets the same Browser open Manage, which
            // shows the user name in bold.
            Assert.Contains("<strong>" + user + "</strong>", (await visitor.Get("Account/Manage.aspx")).Html);

            // A ReturnUrl that points to another host is not used; the site redirects to its own
            // root instead.
            Assert.Equal("/WebApplication1/", (await new Browser().Register(NewUser(), "secreto1", "?ReturnUrl=http%3a%2f%2fexample.com%2f")).Location);

            // A fresh Browser with an already taken name gets the form back with status 200 and
            // the duplicate-name message, not a redirect.
            var again = await new Browser().Register(user, "secreto1");
            Assert.Equal(HttpStatusCode.OK, again.Status);
            Assert.Contains("Ese nombre de usuario ya existe; escriba otro.", again.Html);
        }

        [Fact]
        public async Task LogOffThenLogInWithTheRightPasswordOnly()
        {
            var visitor = new Browser();
            string user = NewUser();
            await visitor.Register(user, "secreto1");

            var start = await visitor.Get("Pantalla.aspx");
            // The log-off link is a __doPostBack script link whose quotes are encoded as &#39;.
            // The regex captures the encoded event target and HtmlDecode restores it, so that
            // posting it as __EVENTTARGET makes the server run the log-off.
            string logOff = WebUtility.HtmlDecode(Regex.Match(start.Html, "__doPostBack\\(&#39;([^&]+)&#39;,&#39;&#39;\\)\">Cerrar sesión").Groups[1].Value);
            await visitor.Post(start, new Dictionary<string, string> { ["__EVENTTARGET"] = logOff });
            // Manage now redirects to login with a ReturnUrl, which shows the cookie no longer
            // signs the visitor in.
            Assert.Contains("Account/Login.aspx?ReturnUrl=", (await visitor.Get("Account/Manage.aspx")).Location);

            // A wrong password leaves the visitor on the login page with status 200 and the error
            // text.
            var refused = await LogIn(visitor, user, "otra-clave");
            Assert.Equal(HttpStatusCode.OK, refused.Status);
            Assert.Contains("El nombre de usuario o la contraseña no son correctos.", refused.Html);

            Assert.Equal("/WebApplication1/About.aspx", (await LogIn(visitor, user, "secreto1")).Location);
            Assert.Equal(HttpStatusCode.OK, (await visitor.Get("Account/Manage.aspx")).Status);
        }

        [Fact]
        public async Task LoginPageKeepsReturnUrlForRegisteringAndListsNoExternalProvider()
        {
            var visitor = new Browser();
            var page = await visitor.Get("Account/Login.aspx?ReturnUrl=%2fWebApplication1%2fAbout.aspx");

            Assert.Contains("href=\"Register.aspx?ReturnUrl=%2fWebApplication1%2fAbout.aspx\"", page.Html);
            Assert.Contains("No hay servicios de inicio de sesión externos configurados.", page.Html);
            Assert.DoesNotContain("name=\"provider\"", page.Html);

            // A posted provider starts its sign-in, which OpenAuth refuses for one that is not registered.
            var signIn = await visitor.Post(page, new Dictionary<string, string> { ["provider"] = "google" });
            // The page HTML-encodes the quotes around the provider name, so the text is decoded
            // before matching.
            Assert.Contains("The provider 'google' is not registered.", WebUtility.HtmlDecode(signIn.Html));
        }

        [Fact]
        public async Task ManageChangesThePasswordAndSendsAVisitorToLogIn()
        {
            // An anonymous visitor is sent to the login page with a ReturnUrl.
            Assert.StartsWith("/WebApplication1/Account/Login.aspx?ReturnUrl=", (await new Browser().Get("Account/Manage.aspx")).Location);

            var visitor = new Browser();
            string user = NewUser();
            await visitor.Register(user, "secreto1");
            var changed = await PostManage(visitor, page => new Dictionary<string, string>
            {
                ["$CurrentPassword"] = "secreto1", ["$NewPassword"] = "secreto2", ["$ConfirmNewPassword"] = "secreto2", ["$ChangePasswordPushButton"] = "Cambiar contraseña"
            });
            // A successful change redirects to Manage with m=ChangePwdSuccess. The confirmation
            // text only appears once Follow loads that URL.
            Assert.EndsWith("/WebApplication1/Account/Manage.aspx?m=ChangePwdSuccess", changed.Location);
            // The page encodes ñ as &#241;, so the raw HTML is matched with that entity.
            Assert.Contains("Su contrase&#241;a se ha cambiado.", (await visitor.Follow(changed)).Html);
            // A new Browser carries no session, so this login can only succeed against the newly
            // stored password.
            Assert.Equal("/WebApplication1/About.aspx", (await LogIn(new Browser(), user, "secreto2")).Location);
        }

        [Fact]
        public async Task ManageSetsALocalPasswordForAnAccountWithoutOne()
        {
            var visitor = new Browser();
            string user = NewUser();
            await visitor.Register(user, "secreto1");
            // Adds a UsersOpenAuthData row for the user with 0 in its last column. After this, the
            // Manage page shows the "Establecer contraseña" button that setPassword looks up.
            Databases.Sql(Databases.Membership, "insert into UsersOpenAuthData values ('/', '" + user + "', 0)");
            // Curried so the password is chosen here while the page arrives later from PostManage.
            // The submit button's generated name is then read from that page's HTML.
            Func<string, Func<Response, Dictionary<string, string>>> setPassword = password => page => new Dictionary<string, string>
            {
                ["$password"] = password, ["$confirmPassword"] = password,
                [Regex.Match(page.Html, "name=\"([^\"]+)\" value=\"Establecer contraseña\"").Groups[1].Value] = "Establecer contraseña"
            };

            var refused = await PostManage(visitor, setPassword("abc"));
            // The three-character password is refused with the six-character minimum message.
            Assert.Contains("The password must be at least 6 characters long.", refused.Html);

            var set = await PostManage(visitor, setPassword("nueva123"));
            Assert.EndsWith("/WebApplication1/Account/Manage.aspx?m=SetPwdSuccess", set.Location);
            var page = await visitor.Follow(set);
            Assert.Contains("Su contrase&#241;a se ha establecido.", page.Html);
            // Once the account has a local password, the set-password button is gone from Manage.
            Assert.DoesNotContain("Establecer contraseña", page.Html);
            Assert.Equal("/WebApplication1/About.aspx", (await LogIn(new Browser(), user, "nueva123")).Location);
        }

        [Fact]
        public async Task ManageListsExternalLoginsAndRemovesOne()
        {
            var visitor = new Browser();
            string user = NewUser();
            await visitor.Register(user, "secreto1");
            // Links an external google account to the user, with a display name and null in its
            // last column.
            Databases.Sql(Databases.Membership, "insert into UsersOpenAuthAccounts values ('/', 'google', 'g-" + user + "', 'Ana Google', '" + user + "', null)");

            var removed = await PostManage(visitor, page =>
            {
                Assert.Contains("<td>google</td>", page.Html);
                Assert.Contains("<td>Ana Google</td>", page.Html);
                Assert.Contains("<td>[nunca]</td>", page.Html);
                // Posts the "Quitar" button of that row, found by its generated name.
                return new Dictionary<string, string> { [Regex.Match(page.Html, "name=\"([^\"]+)\" value=\"Quitar\"").Groups[1].Value] = "Quitar" };
            });

            Assert.EndsWith("/WebApplication1/Account/Manage.aspx?m=RemoveLoginSuccess", removed.Location);
            Assert.Contains("El inicio de sesi&#243;n externo se ha quitado.", (await visitor.Follow(removed)).Html);
            // Checks that the row is gone from the membership database, not just from the page;
            // sqlite3 prints the count as "0".
            Assert.Equal("0", Databases.Sql(Databases.Membership, "select count(*) from UsersOpenAuthAccounts where MembershipUserName = '" + user + "'"));
        }

        [Fact]
        public async Task ExternalLoginCallbackWithoutAProviderGoesToLogInAndAnUnknownOneShowsItsError()
        {
            // With no __provider__ in the query, the callback page redirects to the login page.
            Assert.EndsWith("/WebApplication1/Account/Login.aspx", (await new Browser().Get("Account/RegisterExternalLogin.aspx")).Location);

            var page = await new Browser().Get("Account/RegisterExternalLogin.aspx?__provider__=google");
            Assert.Equal(HttpStatusCode.OK, page.Status);
            Assert.Contains("Error de inicio de sesi&#243;n externo google.", page.Html);
            // The error page does not also show the form for choosing a user name.
            Assert.DoesNotContain("Escriba un nombre de usuario", page.Html);
        }
    }
}
