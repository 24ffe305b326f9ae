/*
 * Two xUnit tests drive the site through Browser: one checks the start page menu, the other shows
 * a postback passing until a different __AntiXsrfToken cookie is added, after which the same form
 * post fails.
 */
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace WebApplication1.Tests
{
    public class SiteTests
    {
        [Fact]
        public async Task StartPageShowsTheMenuWithoutRegresar()
        {
            var page = await new Browser().Get("");

            Assert.Equal(HttpStatusCode.OK, page.Status);
            Assert.Contains(">Inicio</a>", page.Html);
            Assert.Contains("href=\"About.aspx\">Ensambles</a>", page.Html);
            Assert.Contains("href=\"Contact.aspx\">Inyección</a>", page.Html);
            Assert.DoesNotContain("Regresar", page.Html);
        }

        [Fact]
        public async Task PostbackIsRefusedWhenItsAntiXsrfTokenDoesNotMatchTheCookie()
        {
            var visitor = new Browser();
            var page = await visitor.Get("Pantalla.aspx");
            // Posting the untouched page first proves its own token round trip succeeds, so the
            // later failure comes only from the added cookie.
            Assert.Equal(HttpStatusCode.OK, (await visitor.Post(page, new Dictionary<string, string>())).Status);

            visitor.Cookies.Add(new Cookie("__AntiXsrfToken", "0123456789abcdef0123456789abcdef", "/", "127.0.0.1"));
            var refused = await visitor.Post(page, new Dictionary<string, string>());

            Assert.Equal(HttpStatusCode.InternalServerError, refused.Status);
            Assert.Contains("Validation of Anti-XSRF token failed.", refused.Html);
        }
    }
}
