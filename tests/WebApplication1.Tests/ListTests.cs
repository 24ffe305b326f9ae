/*
 * Checks the two order-list pages: About.aspx with six grids and Contact.aspx with fifteen. Orders
 * reads each grid's orders from its checkbox values, and AssertButtonOpens checks that a page
 * button calls abrirOrdenes on the matching grid. The expected order numbers come from the ERP
 * test data the site reads. The last test renames a column through Databases.With so that some
 * grids' queries fail, then checks there is a single error alert while the other grids still fill.
 */
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace WebApplication1.Tests
{
    public class ListTests
    {
        /// <summary>
        /// The brackets quote the table name because it contains spaces, a comma and a $.
        /// </summary>
        private const string ProductionOrder = "[BeldaTec, S_A_ de C_V_$Production Order]";

        // The orders offered in each grid, by the grid's number.
        private static string[] Orders(Response page, int grid)
        {
            // Singleline lets . cross newlines, and the lazy .*? stops at the first </table> after
            // the grid's id, so only that grid's rows are searched. The closing quote in the
            // pattern keeps GridView1 from matching GridView10 to GridView15. A missing grid
            // yields an empty array.
            string table = Regex.Match(page.Html, "id=\"GridView" + grid + "\".*?</table>", RegexOptions.Singleline).Value;
            return Regex.Matches(table, "type=\"checkbox\" value=\"([^\"]+)\"").Select(m => m.Groups[1].Value).ToArray();
        }

        private static void AssertButtonOpens(Response page, string button, int grid)
        {
            // Expects the onclick with &#39;-encoded quotes right before the button's id, whose
            // generated prefix ends in '_' plus the button name.
            Assert.Matches("onclick=\"return abrirOrdenes\\(&#39;GridView" + grid + "&#39;\\);\" id=\"[^\"]*_" + button + "\"", page.Html);
        }

        [Fact]
        public async Task EnsamblesListsEachLinesReleasedOrders()
        {
            var page = await new Browser().Get("About.aspx");

            Assert.Equal(new[] { "OP-1001", "OP-1002" }, Orders(page, 1));
            Assert.Equal(new[] { "OP-1003", "OP-1004" }, Orders(page, 2));
            Assert.Equal(new[] { "OP-1005" }, Orders(page, 3));
            // Grid 4 has no released orders in the test data and must render empty, not fail.
            Assert.Empty(Orders(page, 4));
            Assert.Equal(new[] { "OP-1007" }, Orders(page, 5));
            Assert.Equal(new[] { "OP-1004" }, Orders(page, 6));
            Assert.Contains("<td>Ensamble 338 LH</td><td>PT-338-LH</td><td>LSEPSTM004</td><td>1500.75</td>", page.Html);
            Assert.Empty(page.Alerts);
            Assert.DoesNotContain("Regresar", page.Html);
            // The array order is the grid order: button i must open grid i + 1.
            string[] buttons = { "btnTres", "Golf", "Aleta", "Jetta", "Support", "Nissan" };
            for (int i = 0; i < buttons.Length; i++)
            {
                AssertButtonOpens(page, buttons[i], i + 1);
            }
        }

        [Fact]
        public async Task InyeccionListsEachMachinesReleasedOrders()
        {
            var page = await new Browser().Get("Contact.aspx");

            var expected = new System.Collections.Generic.Dictionary<int, string[]>
            {
                [1] = new[] { "OP-2001", "OP-2002" }, [3] = new[] { "OP-2003" }, [9] = new[] { "OP-2005" }, [14] = new[] { "OP-2004" }
            };
            // Grids missing from the dictionary must be empty. Checking all fifteen catches an
            // order showing up in the wrong machine's grid.
            for (int grid = 1; grid <= 15; grid++)
            {
                Assert.Equal(expected.ContainsKey(grid) ? expected[grid] : new string[0], Orders(page, grid));
            }
            Assert.Empty(page.Alerts);
            AssertButtonOpens(page, "maquinaUno", 1);
            AssertButtonOpens(page, "maquinaDieciocho", 15);
        }

        [Fact]
        public async Task AFailingQueryShowsItsErrorAndTheOtherGridsStillFill()
        {
            // With runs the undo rename in a finally block, so the column comes back even when an
            // assertion throws.
            await Databases.With("alter table " + ProductionOrder + " rename column [Routing No] to [Routing No Old]",
                "alter table " + ProductionOrder + " rename column [Routing No Old] to [Routing No]", async () =>
            {
                var page = await new Browser().Get("About.aspx");

                // Exactly one alert, starting with "Error: " and naming the missing column.
                Assert.StartsWith("Error: ", Assert.Single(page.Alerts));
                Assert.Contains("Routing No", page.Alerts[0]);
                // Grid 1 loses its orders while grids 5 and 6 keep theirs, so one failing query
                // does not stop the others.
                Assert.Empty(Orders(page, 1));
                Assert.Equal(new[] { "OP-1007" }, Orders(page, 5));
                Assert.Equal(new[] { "OP-1004" }, Orders(page, 6));
            });
        }
    }
}
