/*
 * Holds the HTTP and database helpers the test classes share. Browser wraps an HttpClient that
 * keeps its own cookies and does not follow redirects, and it turns each reply into a Response.
 * Response pulls alerts, labels and control names out of the HTML with regular expressions. Post
 * replays a page's hidden fields so the server accepts the postback. Databases finds the folder
 * holding start.sh and runs SQL through the sqlite3 command line. Parallel tests are off for the
 * assembly because all tests share these databases and the one running site.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebApplication1.Tests
{
    public class Response
    {
        public HttpStatusCode Status;
        public string Location;
        public string Html;
        public string Url;

        /// <summary>
        /// Collects the text of each alert('...'); call in page order; the lazy match keeps each
        /// call a separate entry.
        /// </summary>
        public string[] Alerts => Regex.Matches(Html, @"alert\('(.*?)'\);").Select(m => m.Groups[1].Value).ToArray();

        /// <summary>
        /// Matches a span whose id ends in '_' plus the given id, so generated prefixes are
        /// ignored. Returns the HTML-decoded text, or an empty string when no span matches.
        /// </summary>
        public string Label(string id) => WebUtility.HtmlDecode(Regex.Match(Html, "<span id=\"[^\"]*_" + id + "\">([^<]*)</span>").Groups[1].Value);

        /// <summary>
        /// Returns the first field name ending with the suffix; First throws when none does, which
        /// fails the test. The leading $ matters: "$Password" matches a name ending in $Password
        /// but not one ending in $ConfirmPassword.
        /// </summary>
        public string Field(string suffix) => Regex.Matches(Html, "name=\"([^\"]+)\"").Select(m => m.Groups[1].Value).First(n => n.EndsWith(suffix));
    }

    // A visitor with its own cookies, on the site that start.sh serves.
    public class Browser
    {
        public const string Root = "http://127.0.0.1:8080/WebApplication1/";
        public readonly CookieContainer Cookies = new CookieContainer();
        private readonly HttpClient http;

        public Browser()
        {
            // Redirects are left unfollowed so tests can read each Location. The container keeps
            // the sign-in cookie for this Browser's lifetime.
            http = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = false });
        }

        public async Task<Response> Get(string path)
        {
            return await Read(await http.GetAsync(Root + path), path);
        }

        public Task<Response> Follow(Response redirect)
        {
            // Keeps only what follows /WebApplication1/ in Location, so absolute and root-relative
            // redirects both become a path under Root.
            return Get(redirect.Location.Substring(redirect.Location.IndexOf("/WebApplication1/") + "/WebApplication1/".Length));
        }

        // Posts the page's form back with its hidden fields and the given fields, each named in full,
        // or by the end of its control name when that starts with '$'.
        public async Task<Response> Post(Response page, Dictionary<string, string> fields)
        {
            // Copies only hidden inputs written with attributes in the order type, name, id,
            // value. Values are HTML-decoded because FormUrlEncodedContent encodes them again.
            var form = Regex.Matches(page.Html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
                .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
            foreach (var field in fields)
            {
                // A given field replaces a hidden one of the same name, as __EVENTTARGET does for
                // the log-off link.
                form[field.Key.StartsWith("$") ? page.Field(field.Key) : field.Key] = field.Value;
            }
            // Posts to the page's own Url, query string included, and that Url is kept for further
            // posts.
            return await Read(await http.PostAsync(Root + page.Url, new FormUrlEncodedContent(form)), page.Url);
        }

        private static async Task<Response> Read(HttpResponseMessage message, string path)
        {
            return new Response
            {
                Status = message.StatusCode,
                Location = message.Headers.Location?.OriginalString,
                Html = await message.Content.ReadAsStringAsync(),
                Url = path
            };
        }

        public async Task<Response> Register(string user, string password, string query = "")
        {
            var page = await Get("Account/Register.aspx" + query);
            // The submit button's name and value must be sent for the server to run that button's
            // click.
            return await Post(page, new Dictionary<string, string> { ["$UserName"] = user, ["$Password"] = password, ["$ConfirmPassword"] = password, ["$StepNextButtonButton"] = "Registrarse" });
        }
    }

    // The databases behind the site: the ERP stand-in's and the membership one.
    public static class Databases
    {
        private static readonly string Top = FindTop();
        public static readonly string Erp = Path.Combine(Top, "run", "erp.sqlite");
        public static readonly string Membership = Path.Combine(Top, "src", "App_Data", "aspnetdb.sqlite");

        public static string Sql(string database, string sql)
        {
            // The database path and SQL go to sqlite3 as separate arguments. Output is read to the
            // end before WaitForExit so a full pipe cannot block the child process, and a non-zero
            // exit fails the test. The output is trimmed, so a count comes back as e.g. "0".
            var sqlite = Process.Start(new ProcessStartInfo("sqlite3", new[] { database, sql }) { RedirectStandardOutput = true });
            string output = sqlite.StandardOutput.ReadToEnd();
            sqlite.WaitForExit();
            Assert.Equal(0, sqlite.ExitCode);
            return output.Trim();
        }

        // Runs the test with the given SQL applied to the ERP stand-in's database, then undoes it.
        public static async Task With(string change, string undo, System.Func<Task> test)
        {
            // The change runs before the try, so undo runs only after the change succeeded.
            Sql(Erp, change);
            try
            {
                await test();
            }
            finally
            {
                Sql(Erp, undo);
            }
        }

        private static string FindTop()
        {
            string folder = Directory.GetCurrentDirectory();
            // Walks up from the working directory to the nearest folder that holds start.sh; both
            // database paths hang off that folder.
            while (!File.Exists(Path.Combine(folder, "start.sh")))
            {
                folder = Path.GetDirectoryName(folder);
            }
            return folder;
        }
    }
}
