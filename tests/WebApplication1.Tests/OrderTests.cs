/*
 * Tests the single and double order screens and the save page behind them. The screens are read
 * through Response.Label and the helpers below, and their values are compared with the ERP test
 * data for OP-1001 and OP-1002. Postbacks check that a chosen reason stays selected.
 * GuardarDatos.aspx is called directly with query parameters; the tests follow its redirect back
 * to the named screen and read the journal line it wrote through Journal. Error cases use an
 * unknown order or alter the ERP database temporarily through Databases.With.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace WebApplication1.Tests
{
    public class OrderTests
    {
        private static string FirstOption(Response page, string list)
        {
            // Returns the text of the placeholder option with value %. That option must come
            // first, right after the select's opening tag, and the list id may carry any generated
            // prefix.
            return Regex.Match(page.Html, "<select name=\"[^\"]*" + list + "\"[^>]*>\\s*<option value=\"%\">([^<]*)</option>").Groups[1].Value;
        }

        private static string Journal(string quantity)
        {
            // Finds the journal rows written with one quantity, so each test uses its own quantity
            // (11, 12, 21, 22). sqlite3 joins columns with |, giving e.g. OP-1001|PT-338-LH|SC01,
            // and distinct folds identical rows into one line.
            return Databases.Sql(Databases.Erp, "select distinct [Prod_ Order No_], [Item No_], [Reason Code] from [GD Components, S_A_ de C_V_$Item Journal Line] where [Quantity] = " + quantity);
        }

        private static string Selected(Response page, string list)
        {
            // The tempered loop (?!</select>) keeps the search inside this list, so a selected
            // option from a later list is never returned. The result is empty when nothing in the
            // list is marked selected.
            return Regex.Match(page.Html, "<select name=\"[^\"]*" + list + "\"(?:(?!</select>).)*?<option selected=\"selected\" value=\"([^\"]*)\"", RegexOptions.Singleline).Groups[1].Value;
        }

        [Fact]
        public async Task SingleScreenShowsTheOrderAndItsReasonLists()
        {
            var visitor = new Browser();
            // The message parameter "Hola" becomes the page's only alert.
            var page = await visitor.Get("Catalogo/Pantalla.aspx?message=Hola&op=OP-1001");

            Assert.Equal("OP-1001", page.Label("lblOp"));
            Assert.Equal("PT-338-LH", page.Label("lblParte"));
            Assert.Equal("CLI-338-L", page.Label("lblCliente"));
            Assert.Equal("Ensamble 338 lado izquierdo", page.Label("lblDescripcion"));
            Assert.Equal("1500", page.Label("lblCantidadProgramada"));
            Assert.Equal("24", page.Label("lblEUniEmpaque"));
            Assert.Equal("3", page.Label("lblNg"));
            Assert.Equal("480", page.Label("lblOk"));
            Assert.Equal("45 seg.", page.Label("lblTiempo"));
            Assert.Equal("5", page.Label("lblEtiqImpresas"));
            Assert.Equal("4", page.Label("lblBien"));
            Assert.Equal("1", page.Label("lblCanceladas"));
            Assert.Equal("1", page.Label("lblIncompletas"));
            Assert.Equal("Selecciona un motivo para enviar las piezas a Scrap", FirstOption(page, "ddlBasura"));
            Assert.Equal("Selecciona una opcion para el Tiempo Muerto", FirstOption(page, "ddlTime"));
            Assert.Equal("Selecciona una motivo de Rechazo", FirstOption(page, "ddlRechazo"));
            Assert.Contains("<option value=\"SC02\">Pieza quemada</option>", page.Html);
            Assert.Equal(new[] { "Hola" }, page.Alerts);
            // The single screen links back with Regresar and does not show the Ensambles link.
            Assert.Contains(">Regresar</a>", page.Html);
            Assert.DoesNotContain(">Ensambles</a>", page.Html);

            // After posting back with two reasons chosen, both stay selected and the labels are
            // still filled.
            var postedBack = await visitor.Post(page, new Dictionary<string, string> { ["$ddlBasura"] = "SC02", ["$ddlRechazo"] = "SC03" });
            Assert.Equal("SC02", Selected(postedBack, "ddlBasura"));
            Assert.Equal("SC03", Selected(postedBack, "ddlRechazo"));
            Assert.Equal("PT-338-LH", postedBack.Label("lblParte"));
        }

        [Fact]
        public async Task SingleScreenShowsAnErrorForAnUnknownOrderOrAFailingQuery()
        {
            // An unknown order gives one "Error: " alert, and the order label still shows the
            // requested number.
            var page = await new Browser().Get("Catalogo/Pantalla.aspx?message=&op=OP-9999");

            Assert.StartsWith("Error: ", Assert.Single(page.Alerts));
            Assert.Equal("OP-9999", page.Label("lblOp"));

            const string table = "[BeldaTec, S_A_ de C_V_$Item Cross Reference]";
            // Renaming the cross-reference column breaks the query for a known order, and the
            // alert names that column.
            await Databases.With("alter table " + table + " rename column [Cross-Reference No_] to [Old]", "alter table " + table + " rename column [Old] to [Cross-Reference No_]", async () =>
            {
                page = await new Browser().Get("Catalogo/Pantalla.aspx?message=&op=OP-1001");
                Assert.StartsWith("Error: ", Assert.Single(page.Alerts));
                Assert.Contains("Cross-Reference No_", page.Alerts[0]);
            });
        }

        [Fact]
        public async Task DoubleScreenShowsBothOrdersAndLetsEachReasonPickOne()
        {
            var visitor = new Browser();
            // ops joins both orders with '*'; the first fills the LH labels and the second the RH
            // ones.
            var page = await visitor.Get("Catalogo/PantallaDoble.aspx?ops=OP-1001*OP-1002");

            Assert.Equal("OP-1001", page.Label("lblOpLH"));
            Assert.Equal("OP-1002", page.Label("lblOpRH"));
            Assert.Equal("PT-338-LH", page.Label("lblParteLH"));
            Assert.Equal("CLI-338-R", page.Label("lblClienteRH"));
            Assert.Equal("Ensamble 338 lado derecho", page.Label("lblDescripcionRH"));
            Assert.Equal("1500", page.Label("lblCantidadProgramadaLH"));
            Assert.Equal("20", page.Label("lblUniEmpaqueRH"));
            Assert.Equal("2", page.Label("lblNgRH"));
            Assert.Equal("360", page.Label("lblOkRH"));
            Assert.Equal("45 seg.", page.Label("lblTiempoLH"));
            Assert.Equal("30 seg.", page.Label("lblTiempoRH"));
            Assert.Equal("4", page.Label("lblEtiqImpresasRH"));
            Assert.Equal("2", page.Label("lblBienRH"));
            Assert.Equal("1", page.Label("lblCanceladasRH"));
            Assert.Equal("2", page.Label("lblIncompletasRH"));
            Assert.Equal("Selecciona un motivo para enviar las piezas a Scrap", FirstOption(page, "ddlScraps"));
            Assert.Equal("Selecciona una opcion para el Tiempo Muerto", FirstOption(page, "ddlTimeOut"));
            Assert.Equal("Selecciona una motivo de Rechazo", FirstOption(page, "ddlRechazos"));
            foreach (string list in new[] { "rblScraps", "rblTimeOut", "rblRechazos" })
            {
                // Each of the three radio lists offers value 1 labelled with the second order, so
                // each reason can be sent to either order.
                Assert.Matches("name=\"[^\"]*" + list + "\" value=\"1\" /><label [^>]*>OP-1002</label>", page.Html);
            }
            Assert.Empty(page.Alerts);

            // Picks the second order in rblScraps together with a scrap reason. After postback the
            // reason stays selected, and the value-1 radio appears exactly once, so the postback
            // adds no second copy of the list items.
            var postedBack = await visitor.Post(page, new Dictionary<string, string> { ["$rblScraps"] = "1", ["$ddlScraps"] = "SC02" });
            Assert.Equal("SC02", Selected(postedBack, "ddlScraps"));
            Assert.Single(Regex.Matches(postedBack.Html, "name=\"[^\"]*rblScraps\" value=\"1\""));
        }

        [Fact]
        public async Task DoubleScreenLeavesTheCustomerEmptyForAPartWithoutCrossReference()
        {
            const string table = "[GD Components, S_A_ de C_V_$Item Cross Reference]";
            // Deletes the right-hand part's cross reference and inserts it again afterwards. Only
            // the customer label empties; the description, counts and lack of alerts show the rest
            // of that side still loads.
            await Databases.With("delete from " + table + " where [Item No_] = 'PT-338-RH'", "insert into " + table + " values ('PT-338-RH', 'CLI-338-R')", async () =>
            {
                var page = await new Browser().Get("Catalogo/PantallaDoble.aspx?message=&ops=OP-1001*OP-1002");
                Assert.Equal("", page.Label("lblClienteRH"));
                Assert.Equal("Ensamble 338 lado derecho", page.Label("lblDescripcionRH"));
                Assert.Equal("2", page.Label("lblIncompletasRH"));
                Assert.Empty(page.Alerts);
            });
        }

        [Theory]
        [InlineData("uno")]
        [InlineData("tres")]
        public async Task SavePostsTheOrderAndItsItemAndReturnsToItsScreen(string id)
        {
            var visitor = new Browser();
            // Each id gets its own quantities so Journal can tell the cases apart: uno writes 11
            // then 12, tres writes 21 then 22.
            string quantity = id == "uno" ? "11" : "21";
            // With a single order in ops, the redirect goes back to Pantalla.aspx with that op.
            // With two orders joined by '*' below, it goes to PantallaDoble.aspx with the same
            // ops.
            var single = await visitor.Get("Catalogo/GuardarDatos.aspx?id=" + id + "&op=OP-1001&ops=OP-1001&valor=" + quantity + "&descrip=SC01&motivo=Rebaba");
            Assert.Contains("/WebApplication1/Catalogo/Pantalla.aspx?message=", single.Location);
            Assert.EndsWith("&op=OP-1001", single.Location);
            // The success text travels as the message parameter and shows as the only alert on the
            // followed screen.
            Assert.Contains("Success: Datos Guardados Correctamente", Assert.Single((await visitor.Follow(single)).Alerts));
            // The line holds the order, that order's item, and descrip as the reason code.
            Assert.Equal("OP-1001|PT-338-LH|SC01", Journal(quantity));

            quantity = id == "uno" ? "12" : "22";
            var pair = await visitor.Get("Catalogo/GuardarDatos.aspx?id=" + id + "&op=OP-1002&ops=OP-1001*OP-1002&valor=" + quantity + "&descrip=SC02&motivo=Pieza");
            Assert.Contains("/WebApplication1/Catalogo/PantallaDoble.aspx?message=", pair.Location);
            Assert.EndsWith("&ops=OP-1001*OP-1002", pair.Location);
            Assert.Contains("Success: Datos Guardados Correctamente", Assert.Single((await visitor.Follow(pair)).Alerts));
            // With two orders, the line is written for op (OP-1002) and its own item.
            Assert.Equal("OP-1002|PT-338-RH|SC02", Journal(quantity));
        }

        [Theory]
        [InlineData("uno", "abc")]
        [InlineData("tres", "")]
        public async Task SaveReturnsTheServicesErrorForAQuantityThatIsNotANumber(string id, string quantity)
        {
            var visitor = new Browser();
            var refused = await visitor.Get("Catalogo/GuardarDatos.aspx?id=" + id + "&op=OP-1001&ops=OP-1001&valor=" + quantity + "&descrip=SC01&motivo=Rebaba");

            Assert.Equal("La cantidad \\u0027" + quantity + "\\u0027 no es un numero", Assert.Single((await visitor.Follow(refused)).Alerts));
        }

        [Fact]
        public async Task SaveForAnUnknownOrderReturnsItsErrorAndWritesNoLine()
        {
            // The journal row count is taken before and after, so reruns that leave rows behind do
            // not matter.
            string before = Databases.Sql(Databases.Erp, "select count(*) from [GD Components, S_A_ de C_V_$Item Journal Line]");
            var refused = await new Browser().Get("Catalogo/GuardarDatos.aspx?id=uno&op=OP-9999&ops=OP-9999&valor=5&descrip=SC01&motivo=Rebaba");

            // The redirect carries the exception text for the unknown order back to the single
            // screen.
            Assert.EndsWith("/WebApplication1/Catalogo/Pantalla.aspx?message=Object reference not set to an instance of an object&op=OP-9999", refused.Location);
            Assert.Equal(before, Databases.Sql(Databases.Erp, "select count(*) from [GD Components, S_A_ de C_V_$Item Journal Line]"));
        }
    }
}
