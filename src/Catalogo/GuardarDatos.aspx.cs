/*
 * Reads a production order and a reason from the query string, looks up the order's item number in
 * SQL Server, and posts an outbound journal entry through the WSMovAlm web service. Page_Load
 * picks the path from id ("uno" for scraps, "tres" for rejects), and both helpers end in the same
 * DiarioSalida call. The user is then sent back to the single or dual screen, chosen by how many
 * orders ops holds, with a success text or an error message. Request values live in fields so the
 * catch blocks can still build the redirect.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data.SqlClient;
using System.Net;

namespace WebApplication1.Catalogo
{
    public partial class GuardarDatos : System.Web.UI.Page
    {
        /// <summary>
        /// One service proxy per page instance; both save helpers call through it, so its
        /// credentials must be set before either runs.
        /// </summary>
        private WS.WSMovAlm webServices = new WS.WSMovAlm();
        private string id;
        private string op;
        private string descripcion;
        private string valor;
        private string motivo;
        private string ops;
        /// <summary>
        /// Number of pieces in ops after splitting on '*' or ';'; 2 selects the dual screen. Stays
        /// 0 if the split never happens.
        /// </summary>
        private Int32 tamanio;
        private String NoParte;
        private bool result = false;
        private String NoLote = "12G161EGL098";
        private String label = "328876";
        private String script = null;
        private String prodOrdNo = "2HEELS116NEG";

        protected void Page_Load(object sender, EventArgs e)
        {

            try
            {
                // The NetworkCredential assigned right after replaces what this setting put on the
                // proxy, so that explicit account is what calls carry.
                webServices.UseDefaultCredentials = true; 
                webServices.Credentials =
                    new NetworkCredential(
                        "<service-user>",
                        "<service-password>",
                        "corp.example");

              
               
                string Conn = ConfigurationManager.ConnectionStrings["ConnectionSQLServer"].ConnectionString;
                ops = Convert.ToString(Request.QueryString["ops"]);
                // Example: ops "A1*B2" gives two pieces and the dual screen; "A1" gives one. If
                // ops is missing, Split throws here and the outer catch sends the user to the
                // single screen with tamanio still 0.
                string[] opSplit = ops.Split('*', ';');
                tamanio = opSplit.Count();

                id = Convert.ToString(Request.QueryString["id"]);
                op = Convert.ToString(Request.QueryString["op"]);
                descripcion = Convert.ToString(Request.QueryString["descrip"]);
                valor = Convert.ToString(Request.QueryString["valor"]);
                motivo = Convert.ToString(Request.QueryString["motivo"]);
                
                // Only "uno" and "tres" do anything; any other id, or none, leaves the switch with
                // no redirect and the page renders as is.
                switch (id)
                {
                    case "uno":
                        // ExecuteScalar returns null when the order has no line, so ToString
                        // throws and the outer catch redirects with that exception's message.
                        using (SqlConnection sqlConn = new SqlConnection(Conn))
                        {
                            sqlConn.Open();
                            SqlDataAdapter sqlData = new SqlDataAdapter("select [Item No_]  from [GD Components, S_A_ de C_V_$Prod_ Order Line] where [Prod_ Order No_] = @op", sqlConn);
                            sqlData.SelectCommand.Parameters.AddWithValue("@op", op ?? string.Empty);
                            NoParte = sqlData.SelectCommand.ExecuteScalar().ToString();
                            sqlConn.Close();
                        }

                        try
                        {
                            guardarScraps(NoParte, op, valor, NoLote, label, descripcion);

                            script = "alert('Success: Datos Guardados Correctamente');";

                            if (tamanio == 2)
                            {
                                // Passing false finishes the request without a
                                // ThreadAbortException, so the redirect itself never lands in the
                                // catch below. The dual screen receives the list as ops, the
                                // single screen as op.
                                System.Web.HttpContext.Current.Response.Redirect("/WebApplication1/Catalogo/PantallaDoble.aspx?message=" + script + "&ops=" + ops, false);
                            }
                            else
                            {
                                System.Web.HttpContext.Current.Response.Redirect("/WebApplication1/Catalogo/Pantalla.aspx?message=" + script + "&op=" + ops, false);
                            }
                        }
                        catch (Exception ex)
                        {
                            string mensaje = ex.Message;
                            // Only the text before the first colon is sent back: "Error de
                            // servicio: detalle" becomes "Error de servicio"; a message without a
                            // colon goes whole.
                            string[] msg = mensaje.Split(':');
                            script = msg[0];

                            if (tamanio == 2)
                            {
                                System.Web.HttpContext.Current.Response.Redirect("/WebApplication1/Catalogo/PantallaDoble.aspx?message=" + script + "&ops=" + ops, false);
                            }
                            else
                            {
                                System.Web.HttpContext.Current.Response.Redirect("/WebApplication1/Catalogo/Pantalla.aspx?message=" + script + "&op=" + ops, false);
                            }
                        }
                        break;

                    case "tres":
                        using (SqlConnection sqlConn3 = new SqlConnection(Conn))
                        {
                            sqlConn3.Open();
                            SqlDataAdapter sqlData3 = new SqlDataAdapter("select [Item No_]  from [GD Components, S_A_ de C_V_$Prod_ Order Line] where [Prod_ Order No_] = @op", sqlConn3);
                            sqlData3.SelectCommand.Parameters.AddWithValue("@op", op ?? string.Empty);
                            NoParte = sqlData3.SelectCommand.ExecuteScalar().ToString();
                            sqlConn3.Close();
                        }

                        try
                        {
                            guardarRechazos(NoParte, op, descripcion, valor, motivo);

                            script = "alert('Success: Datos Guardados Correctamente');";

                            if (tamanio == 2)
                            {
                                System.Web.HttpContext.Current.Response.Redirect("/WebApplication1/Catalogo/PantallaDoble.aspx?message=" + script + "&ops=" + ops, false);
                            }
                            else
                            {
                                System.Web.HttpContext.Current.Response.Redirect("/WebApplication1/Catalogo/Pantalla.aspx?message=" + script + "&op=" + ops, false);
                            }
                        }
                        catch (Exception ex)
                        {
                            string mensaje = ex.Message;
                            // Here the message is cut at the first period instead, so "Cantidad
                            // invalida. Revise" yields "Cantidad invalida".
                            string[] msg = mensaje.Split('.');
                            script = msg[0];

                            if (tamanio == 2)
                            {
                                System.Web.HttpContext.Current.Response.Redirect("/WebApplication1/Catalogo/PantallaDoble.aspx?message=" + script + "&ops=" + ops, false);
                            }
                            else
                            {
                                System.Web.HttpContext.Current.Response.Redirect("/WebApplication1/Catalogo/Pantalla.aspx?message=" + script + "&op=" + ops, false);
                            }
                        }
                        break;
                }


            }
            catch (Exception ex)
            {
                // Catches failures from the split, the config lookup and the item query; the full
                // message is sent, and Redirect with true ends the response at once.
                script = ex.Message;
                if (tamanio == 2)
                {
                    System.Web.HttpContext.Current.Response.Redirect("/WebApplication1/Catalogo/PantallaDoble.aspx?message=" + script + "&ops=" + ops, true);
                }
                else
                {
                    System.Web.HttpContext.Current.Response.Redirect("/WebApplication1/Catalogo/Pantalla.aspx?message=" + script + "&op=" + ops, true);
                }
            }

        }


        /// <summary>
        /// Posts the entry with two empty strings for service parameters this page never supplies;
        /// the returned flag goes to result.
        /// </summary>
        protected void guardarScraps(String NoParte, String op, String valor, String NoLote, String label, String descripcion)
        {
            result = webServices.DiarioSalida(op, NoParte, valor, "", "", descripcion);
        }

        protected void guardarTimeOut(String NoParte, String op, String descripcion, String valor, String motivo)
        {
        }

        /// <summary>
        /// Same DiarioSalida call as guardarScraps, so rejects and scraps reach the service the
        /// same way.
        /// </summary>
        protected void guardarRechazos(String NoParte, String op, String descripcion, String valor, String motivo)
        {
            result = webServices.DiarioSalida(op, NoParte, valor, "", "", descripcion);
        }
    }
}
