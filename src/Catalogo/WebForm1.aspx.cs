/*
 * Shows one production order's details and fills three reason dropdowns. Page_Load takes the order
 * number from the first ';'-separated part of the op query value and trims the master menu. It
 * then calls llenarPantalla for the labels on every request, and llenarScraps, llenarTime and
 * llenarRechazo for the dropdowns on the first one only, so a postback keeps the chosen reasons.
 * Each fill method puts a fresh connection in the shared sqlConn field and reuses the shared
 * adapter and DataSet fields, so they run strictly one after another. An exception inside any
 * fill method is caught and shown as a browser alert instead of failing the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Configuration;
using System.Data.SqlTypes;

namespace WebApplication1.Catalogo
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        /// <summary>
        /// Shared by every fill method, and each one replaces it with a new connection instead of
        /// reusing the previous one.
        /// </summary>
        private SqlConnection sqlConn;
        /// <summary>
        /// Reassigned for every query: llenarPantalla only runs its SelectCommand through
        /// ExecuteScalar, while the dropdown methods call Fill on it.
        /// </summary>
        private SqlDataAdapter sqlData;
        private SqlDataAdapter sqlData2;
        private DataSet dset;
        /// <summary>
        /// Read when the page object is constructed, so a missing ConnectionSQLServer entry throws
        /// before Page_Load runs.
        /// </summary>
        private string Conn = ConfigurationManager.ConnectionStrings["ConnectionSQLServer"].ConnectionString;
        protected void Page_Load(object sender, EventArgs e)
        {
            // op must be in the query string, because indexing a missing key yields null and
            // ToString then throws before anything is filled; a missing message counts as empty.
            string scMensaje = Request.QueryString["message"] ?? string.Empty;
            if (!IsPostBack)
            {
                // Registered only on the first GET, so a postback does not repeat the alert.
                if(scMensaje != "")
                {
                    // JavaScriptStringEncode escapes quotes and control characters so the text
                    // fits inside the single-quoted alert argument.
                    string varAlert = "alert('" + HttpUtility.JavaScriptStringEncode(scMensaje) + "');";
                    // Every alert on this page uses the key "alerta" with the same type, and
                    // ScriptManager keeps only the first script registered under a given type and
                    // key, so a later error alert in the same request is not added.
                    System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", varAlert, true);
                }
            }

            
            string OP = Request.QueryString["op"].ToString();
            // Only the first segment is used; for op "1234;A" the order number is "1234".
            string[] scOp = OP.Split(';');
            // Remueve elementos del menu de la pantalla principal
            Menu NavigationMenu = (Menu)this.Page.Master.FindControl("NavigationMenu");
            // Items are found by value, and the removal affects only the menu rendered for this
            // request.
            NavigationMenu.Items.Remove(NavigationMenu.FindItem("Inicio"));
            NavigationMenu.Items.Remove(NavigationMenu.FindItem("Ensambles"));
            NavigationMenu.Items.Remove(NavigationMenu.FindItem("Inyeccion"));

            

            // The labels are filled before the dropdowns, but the two groups are independent
            // because each method opens its own connection.
            llenarPantalla(scOp[0]);
            lblOp.Text = scOp[0];

            if (!IsPostBack)
            {
                llenarScraps();
                llenarTime();
                llenarRechazo();
            }
        }

        protected void ddlBasura_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected void ddlTime_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected void ddlRechazo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs a series of scalar queries on one open connection and writes each result into a
        /// label. Some results feed later queries: the part number drives the customer
        /// cross-reference lookup, the truncated packing unit is the quantity used by the
        /// label-count queries, and the routing number selects the lines whose cycle times are
        /// summed. If a query finds no row, ExecuteScalar returns null and ToString throws, so the
        /// remaining labels keep their markup values and an error alert is raised; only a part with
        /// no cross reference leaves the customer label empty and goes on.
        /// </summary>
        protected void llenarPantalla(string NoOPLS)
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();

                sqlData = new SqlDataAdapter("select [Item No_]  from [BeldaTec, S_A_ de C_V_$Prod_ Order Line] where [Prod_ Order No_] = @NoOPLS", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@NoOPLS", NoOPLS);
                // ExecuteScalar returns the first column of the first row, so when an order has
                // several lines, the database's row order decides which part is shown.
                string Parte = sqlData.SelectCommand.ExecuteScalar().ToString();
                lblParte.Text = Parte;

                sqlData2 = new SqlDataAdapter("select  [Cross-Reference No_]  from [BeldaTec, S_A_ de C_V_$Item Cross Reference] where [Item No_] = @Parte", sqlConn);
                sqlData2.SelectCommand.Parameters.AddWithValue("@Parte", Parte);
                // When a part has several cross references, only the first one returned is shown.
                lblCliente.Text = Convert.ToString(sqlData2.SelectCommand.ExecuteScalar());

                sqlData = new SqlDataAdapter("select  [Description]  from [BeldaTec, S_A_ de C_V_$Prod_ Order Line] where [Prod_ Order No_] = @NoOPLS", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@NoOPLS", NoOPLS);
                lblDescripcion.Text = sqlData.SelectCommand.ExecuteScalar().ToString();

                sqlData = new SqlDataAdapter("select  [Quantity]  from [BeldaTec, S_A_ de C_V_$Production Order] where [No_] = @NoOPLS", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@NoOPLS", NoOPLS);
                string scCantidadProgramada = sqlData.SelectCommand.ExecuteScalar().ToString();
                // Drops the fraction whichever decimal separator appears: "1500.00000" and
                // "1500,00000" both give "1500", and a value with no separator is kept whole.
                string[] scCantidadProgramadaMax = scCantidadProgramada.Split('.', ',');
                lblCantidadProgramada.Text = scCantidadProgramadaMax[0];

                sqlData = new SqlDataAdapter("select [Packing Unit]  from [BeldaTec, S_A_ de C_V_$Production Order] where [No_] = @NoOPLS", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@NoOPLS", NoOPLS);
                string scEUniEmpaque = sqlData.SelectCommand.ExecuteScalar().ToString();
                // The truncated value stays in scEUniEmpaqueMax for the label-count queries below,
                // so this query must run before them.
                string[] scEUniEmpaqueMax = scEUniEmpaque.Split('.', ',');
                lblEUniEmpaque.Text = scEUniEmpaqueMax[0];

                sqlData = new SqlDataAdapter("select [Scrap _]  from [BeldaTec, S_A_ de C_V_$Prod_ Order Line] where [Prod_ Order No_] = @NoOPLS", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@NoOPLS", NoOPLS);
                string scNG = sqlData.SelectCommand.ExecuteScalar().ToString();
                string[] scNGMax = scNG.Split('.', ',');
                lblNg.Text = scNGMax[0];

                sqlData = new SqlDataAdapter(" select [Finished Quantity]  from [BeldaTec, S_A_ de C_V_$Prod_ Order Line] where [Prod_ Order No_] = @NoOPLS", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@NoOPLS", NoOPLS);
                string scOk = sqlData.SelectCommand.ExecuteScalar().ToString();
                string[] scOkMax = scOk.Split('.', ',');
                lblOk.Text = scOkMax[0];

                //Obtiene la hoja de ruta
                sqlData = new SqlDataAdapter("select [Routing No]  from [BeldaTec, S_A_ de C_V_$Production Order]  where [No_] = @NoOPLS", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@NoOPLS", NoOPLS);
                
                // Read here only to serve as the parameter of the next query.
                string hoja = sqlData.SelectCommand.ExecuteScalar().ToString();

                //Obtiene la suma de tiempos de ciclo
                sqlData = new SqlDataAdapter("select (sum([Clickycl Time])*60)SumaTiempoCiclo  from [BeldaTec, S_A_ de C_V_$Routing Line] where [Routing No_] = @hoja", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@hoja", hoja);
                string scTime = sqlData.SelectCommand.ExecuteScalar().ToString();
                string[] scTimeMax = scTime.Split('.', ',');
                lblTiempo.Text = scTimeMax[0] + " seg.";

                // COUNT of a column counts only its non-null values, so entries with no value in
                // that column are left out.
                sqlData = new SqlDataAdapter("select COUNT([Labels to Print])NumeroEtiquetas  from [BeldaTec, S_A_ de C_V_$Label Ledger Entry] where [Document No_] = @NoOPLS", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@NoOPLS", NoOPLS);
                lblEtiqImpresas.Text = sqlData.SelectCommand.ExecuteScalar().ToString();

                sqlData = new SqlDataAdapter("select COUNT([Labels to Print])NumeroEtiquetas  from [BeldaTec, S_A_ de C_V_$Label Ledger Entry] where [Document No_] = @NoOPLS and [Quantity] = @Cantidad", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@NoOPLS", NoOPLS);
                // Passed as the truncated text, such as "24", not as a number.
                sqlData.SelectCommand.Parameters.AddWithValue("@Cantidad", scEUniEmpaqueMax[0]);
                lblBien.Text = sqlData.SelectCommand.ExecuteScalar().ToString();

                sqlData = new SqlDataAdapter("select COUNT([Labels to Print])NumeroEtiquetas  from [BeldaTec, S_A_ de C_V_$Label Ledger Entry] where [Document No_] = @NoOPLS and [Cancelled] = 1", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@NoOPLS", NoOPLS);
                lblCanceladas.Text = sqlData.SelectCommand.ExecuteScalar().ToString();

                // Counts non-cancelled entries whose quantity differs from the packing unit, for
                // example a 10-piece entry when the unit is 24.
                sqlData = new SqlDataAdapter("select COUNT([Labels to Print])NumeroEtiquetas  from [BeldaTec, S_A_ de C_V_$Label Ledger Entry] where [Document No_] = @NoOPLS and [Quantity] <> @Cantidad and [Cancelled] = 0", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@NoOPLS", NoOPLS);
                sqlData.SelectCommand.Parameters.AddWithValue("@Cantidad", scEUniEmpaqueMax[0]);
                lblIncompletas.Text = sqlData.SelectCommand.ExecuteScalar().ToString();


                
                
                // Only reached when every query above succeeds.
                sqlConn.Close();

            }
            catch (Exception e)
            {
                sqlConn.Close();
                // Any failure stops the remaining queries, and the exception message becomes the
                // alert text.
                string varAlert = "alert('Error: " + HttpUtility.JavaScriptStringEncode(e.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", varAlert, true);
            }
        }

        /// <summary>
        /// Loads every row of the scrap table into ddlBasura, with Description as the shown text
        /// and Code as the value.
        /// </summary>
        protected void llenarScraps()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();

                sqlData = new SqlDataAdapter("select [Code],[Description] from [BeldaTec, S_A_ de C_V_$Scrap]", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset);
                ddlBasura.DataSource = dset;
                ddlBasura.DataTextField = "Description";
                ddlBasura.DataValueField = "Code";
                ddlBasura.DataBind();
                // Inserted after DataBind because binding replaces the list items; the "%" value
                // marks that no reason was chosen.
                ddlBasura.Items.Insert(0, new ListItem("Selecciona un motivo para enviar las piezas a Scrap", "%"));
                sqlConn.Close();

            }
            catch (Exception e)
            {
                sqlConn.Close();
                string varAlert = "alert('Error: " + HttpUtility.JavaScriptStringEncode(e.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", varAlert, true);
            }
        }

        protected void llenarTime()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();

                // Downtime reasons come from the reason-code table, unlike the other two
                // dropdowns.
                sqlData = new SqlDataAdapter("select [Code],[Description] from [BeldaTec, S_A_ de C_V_$Reason Code]", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset);
                ddlTime.DataSource = dset;
                ddlTime.DataTextField = "Description";
                ddlTime.DataValueField = "Code";
                ddlTime.DataBind();
                ddlTime.Items.Insert(0, new ListItem("Selecciona una opcion para el Tiempo Muerto", "%"));
                sqlConn.Close();

            }
            catch (Exception e)
            {
                sqlConn.Close();
                string varAlert = "alert('Error: " + HttpUtility.JavaScriptStringEncode(e.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", varAlert, true);
            }
        }

        protected void llenarRechazo()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();

                // Same query as llenarScraps, so the rejection dropdown offers the same codes as
                // the scrap dropdown, under a different prompt.
                sqlData = new SqlDataAdapter("select [Code],[Description] from [BeldaTec, S_A_ de C_V_$Scrap]", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset);
                ddlRechazo.DataSource = dset;
                ddlRechazo.DataTextField = "Description";
                ddlRechazo.DataValueField = "Code";
                ddlRechazo.DataBind();
                ddlRechazo.Items.Insert(0, new ListItem("Selecciona una motivo de Rechazo", "%"));
                sqlConn.Close();

            }
            catch (Exception e)
            {
                sqlConn.Close();
                string varAlert = "alert('Error: " + HttpUtility.JavaScriptStringEncode(e.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", varAlert, true);
            }
        }
    }
}
