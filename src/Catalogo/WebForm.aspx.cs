/*
 * Shows a side-by-side production summary for two orders, left (LH) and right (RH), given together
 * in the ops query value, and fills the reason lists for scraps, downtime and rejects. Page_Load
 * strips three menu entries from the master page, shows any message passed in the query string,
 * then runs llenarPantallaLH and llenarPantallaRH on every request, so the figures are reloaded on
 * postbacks too. Radio lists and dropdowns are built only on the first load and rely on view state
 * after that. The fill methods share the sqlConn, sqlData and dset fields, each opening its own
 * connection and reporting failures as a browser alert instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace WebApplication1.Catalogo
{
    public partial class WebForm : System.Web.UI.Page
    {
        /// <summary>
        /// Read when the page object is built, before Page_Load, so a missing ConnectionSQLServer
        /// entry fails page creation rather than reaching any catch below.
        /// </summary>
        string Conn = ConfigurationManager.ConnectionStrings["ConnectionSQLServer"].ConnectionString;

        protected string ops;
        /// <summary>
        /// Shared by all fill methods; each call overwrites it with a fresh connection of its own.
        /// </summary>
        SqlConnection sqlConn;
        SqlDataAdapter sqlData, sqlData2;
        DataSet dset;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Removes three entries from the master page menu by value path; if the master has no
            // NavigationMenu, nav is null and this throws outside any catch.
            Menu nav = this.Page.Master.FindControl("NavigationMenu") as Menu;
            nav.Items.Remove(nav.FindItem("Inicio"));
            nav.Items.Remove(nav.FindItem("Ensambles"));
            nav.Items.Remove(nav.FindItem("Inyeccion"));
            
            // Shown once as an alert on first load; JavaScriptStringEncode keeps quotes in the
            // message from ending the alert string early.
            string msg = Request.QueryString["message"] ?? string.Empty;

            if(!IsPostBack){
                if(msg != ""){
                    string script = "alert('" + HttpUtility.JavaScriptStringEncode(msg) + "');";
                    ScriptManager.RegisterStartupScript(this, typeof(Page), "alerta", script, true);              
                }
            }

            // ops is required, since ToString throws without it. "OP1*OP2" or "OP1;OP2" gives OP1
            // to the left panel and OP2 to the right; a value with no separator has no opSplit[1]
            // and throws IndexOutOfRangeException.
            string op = Request.QueryString["ops"].ToString();
            ops = op;
            string[] opSplit = op.Split('*', ';');

            // These run on postbacks too, and must run before the radio list block because it
            // copies the lblOpLH and lblOpRH text.
            llenarPantallaLH(opSplit[0]);
            llenarPantallaRH(opSplit[1]);

            if (!IsPostBack)
            {
                //Radio Button
                ListItem rbLH = new ListItem();
                ListItem rbRH = new ListItem();

                // Value 0 stands for the left order and 1 for the right; item texts are the
                // HTML-encoded order numbers already placed in the labels.
                rbLH.Value = "0";
                rbLH.Text = lblOpLH.Text;

                rblScraps.Items.Add(rbLH);
                rblTimeOut.Items.Add(rbLH);
                rblRechazos.Items.Add(rbLH);

                rbRH.Value = "1";
                rbRH.Text = lblOpRH.Text;

                rblScraps.Items.Add(rbRH);
                rblTimeOut.Items.Add(rbRH);
                rblRechazos.Items.Add(rbRH);

                // Reason lists are bound only on first load; on postbacks the dropdowns keep their
                // items and selection from view state.
                llenarScraps();
                llenarTime();
                llenarRechazo();
            }
        }
        //Llenado de Dropdownlists
        protected void ddlScraps_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        protected void ddlTimeOut_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        protected void ddlRechazos_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Binds Code/Description pairs from the Scrap table: Description is shown, Code is the
        /// submitted value.
        /// </summary>
        protected void llenarScraps()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);

                sqlConn.Open();
                sqlData = new SqlDataAdapter("select [Code],[Description] from [GD Components, S_A_ de C_V_$Scrap]", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset);
                ddlScraps.DataSource = dset;
                ddlScraps.DataTextField = "Description";
                ddlScraps.DataValueField = "Code";
                ddlScraps.DataBind();
                // Inserted after DataBind, since binding replaces the item list; the "%" value
                // marks that no reason was chosen.
                ddlScraps.Items.Insert(0, new ListItem("Selecciona un motivo para enviar las piezas a Scrap", "%"));
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                // Closes the connection opened in the try so a failed query does not leave it
                // open; the error becomes an alert rather than being rethrown.
                sqlConn.Close();
                string script = "alert('Error: " + HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                ScriptManager.RegisterStartupScript(this, typeof(Page), "alerta", script, true);
            }
        }

        /// <summary>
        /// Same pattern as llenarScraps against the Reason Code table, with a downtime prompt at
        /// index 0.
        /// </summary>
        protected void llenarTime()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);

                sqlConn.Open();
                sqlData = new SqlDataAdapter("select [Code],[Description] from [GD Components, S_A_ de C_V_$Reason Code]", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset);
                ddlTimeOut.DataSource = dset;
                ddlTimeOut.DataTextField = "Description";
                ddlTimeOut.DataValueField = "Code";
                ddlTimeOut.DataBind();
                ddlTimeOut.Items.Insert(0, new ListItem("Selecciona una opcion para el Tiempo Muerto", "%"));
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                string script = "alert('Error: " + HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                ScriptManager.RegisterStartupScript(this, typeof(Page), "alerta", script, true);
            }
        }

        protected void llenarRechazo()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);

                sqlConn.Open();
                // Reads the same Scrap table as llenarScraps, so the reject list offers the same
                // codes under a different prompt.
                sqlData = new SqlDataAdapter("select [Code],[Description] from [GD Components, S_A_ de C_V_$Scrap]", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset);
                ddlRechazos.DataSource = dset;
                ddlRechazos.DataTextField = "Description";
                ddlRechazos.DataValueField = "Code";
                ddlRechazos.DataBind();
                ddlRechazos.Items.Insert(0, new ListItem("Selecciona una motivo de Rechazo", "%"));
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                string script = "alert('Error: " + HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                ScriptManager.RegisterStartupScript(this, typeof(Page), "alerta", script, true);
            }
        }

        /// <summary>
        /// Fills the left panel for one order through a chain of scalar queries on one open
        /// connection; ExecuteScalar needs the connection open, unlike Fill. A query with no row
        /// returns null and its ToString throws, so the catch alerts and every label after that
        /// point keeps its previous text.
        /// </summary>
        protected void llenarPantallaLH(string NoOPLS)
        {
            try
            {
                // Encoded because the order number comes straight from the query string and is
                // rendered as label text.
                lblOpLH.Text = HttpUtility.HtmlEncode(NoOPLS);
                sqlConn = new SqlConnection(Conn);

                sqlConn.Open();
                sqlData = new SqlDataAdapter("select [Item No_]  from [GD Components, S_A_ de C_V_$Prod_ Order Line] where [Prod_ Order No_] = @op", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                // This item number drives the cross-reference lookup next; if the order has no
                // line the method stops here.
                string ItemNo = sqlData.SelectCommand.ExecuteScalar().ToString();

                lblParteLH.Text = ItemNo;

                sqlData2 = new SqlDataAdapter("select  [Cross-Reference No_]  from [GD Components, S_A_ de C_V_$Item Cross Reference] where [Item No_] = @item", sqlConn);
                sqlData2.SelectCommand.Parameters.AddWithValue("@item", ItemNo);
                // Convert.ToString turns a missing row or a NULL into an empty string, so an item
                // without a cross-reference shows a blank instead of failing.
                lblClienteLH.Text = Convert.ToString(sqlData2.SelectCommand.ExecuteScalar());

                sqlData = new SqlDataAdapter("select  [Description]  from [GD Components, S_A_ de C_V_$Prod_ Order Line] where [Prod_ Order No_] = @op", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                lblDescripcionLH.Text = sqlData.SelectCommand.ExecuteScalar().ToString();

                sqlData = new SqlDataAdapter("select  [Quantity]  from [GD Components, S_A_ de C_V_$Production Order] where [No_] = @op", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                string cantProg = sqlData.SelectCommand.ExecuteScalar().ToString();
                // Splitting on '.' or ',' and keeping the first piece drops the fraction whichever
                // decimal separator is used: "1500.00000" gives "1500", "7,9" gives "7",
                // truncating rather than rounding.
                string[] cantProgRmdo = cantProg.Split('.', ',');

                lblCantidadProgramadaLH.Text = cantProgRmdo[0];

                sqlData = new SqlDataAdapter("select [Packing Unit]  from [GD Components, S_A_ de C_V_$Production Order] where [No_] = @op", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                // The truncated packing unit is reused below as the quantity that counts as a full
                // label.
                string uniEmp = sqlData.SelectCommand.ExecuteScalar().ToString();
                string[] uniEmpRmdo = uniEmp.Split('.', ',');

                lblUniEmpaqueLH.Text = uniEmpRmdo[0];

                sqlData = new SqlDataAdapter("select [Scrap _]  from [GD Components, S_A_ de C_V_$Prod_ Order Line] where [Prod_ Order No_] = @op", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                string ng = sqlData.SelectCommand.ExecuteScalar().ToString();
                string[] ngRmdo = ng.Split('.', ',');

                lblNgLH.Text = ngRmdo[0];

                sqlData = new SqlDataAdapter(" select [Finished Quantity]  from [GD Components, S_A_ de C_V_$Prod_ Order Line] where [Prod_ Order No_] = @op", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                string ok = sqlData.SelectCommand.ExecuteScalar().ToString();
                string[] okRmdo = ok.Split('.', ',');

                lblOkLH.Text = okRmdo[0];

                sqlData = new SqlDataAdapter("select [Routing No]  from [GD Components, S_A_ de C_V_$Production Order]  where [No_] = @op", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                string NoRuta = sqlData.SelectCommand.ExecuteScalar().ToString();

                // Sums the cycle time of every routing line and multiplies by 60: lines of 0.5 and
                // 0.75 sum to 1.25, giving 75.00 and the label "75 seg.". With no routing lines
                // SUM is NULL, which prints as "" and leaves just " seg.".
                sqlData = new SqlDataAdapter("select (sum([Clickycl Time])*60)SumaTiempoCiclo  from [GD Components, S_A_ de C_V_$Routing Line] where [Routing No_] = @ruta", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@ruta", NoRuta);
                string tiempo = sqlData.SelectCommand.ExecuteScalar().ToString();
                string[] tiempoRmdo = tiempo.Split('.', ',');

                lblTiempoLH.Text = tiempoRmdo[0] + " seg.";

                // COUNT always returns one row, so these label counts show "0" rather than
                // throwing when the order has no entries.
                sqlData = new SqlDataAdapter("select COUNT([Labels to Print])NumeroEtiquetas  from [GD Components, S_A_ de C_V_$Label Ledger Entry] where [Document No_] = @op", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                lblEtiqImpresasLH.Text = sqlData.SelectCommand.ExecuteScalar().ToString();

                // Entries whose quantity equals the packing unit, that is full packs; with a
                // packing unit of 50, an entry of 50 counts here and one of 30 does not.
                sqlData = new SqlDataAdapter("select COUNT([Labels to Print])NumeroEtiquetas  from [GD Components, S_A_ de C_V_$Label Ledger Entry] where [Document No_] = @op and [Quantity] = @cantidad", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                sqlData.SelectCommand.Parameters.AddWithValue("@cantidad", uniEmpRmdo[0]);
                lblBienLH.Text = sqlData.SelectCommand.ExecuteScalar().ToString();

                // Cancelled entries are counted regardless of quantity; they can also appear in
                // the full-pack count, which does not filter on Cancelled.
                sqlData = new SqlDataAdapter("select COUNT([Labels to Print])NumeroEtiquetas  from [GD Components, S_A_ de C_V_$Label Ledger Entry] where [Document No_] = @op and [Cancelled] = 1", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                lblCanceladasLH.Text = sqlData.SelectCommand.ExecuteScalar().ToString();

                // Short entries: quantity differs from the packing unit and not cancelled, so a 30
                // against a 50 pack lands here.
                sqlData = new SqlDataAdapter("select COUNT([Labels to Print])NumeroEtiquetas  from [GD Components, S_A_ de C_V_$Label Ledger Entry] where [Document No_] = @op and [Quantity] <> @cantidad and [Cancelled] = 0", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                sqlData.SelectCommand.Parameters.AddWithValue("@cantidad", uniEmpRmdo[0]);
                lblIncompletasLH.Text = sqlData.SelectCommand.ExecuteScalar().ToString();

                sqlConn.Close();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                string script = "alert('Error: " + HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                ScriptManager.RegisterStartupScript(this, typeof(Page), "alerta", script, true);
            }
        }

        /// <summary>
        /// Same query chain and edge cases as llenarPantallaLH, writing the RH labels for the
        /// second order in ops.
        /// </summary>
        protected void llenarPantallaRH(string NoOPLS)
        {
            try
            {
                // Encoded for the same reason as the left label; this text becomes the RH radio
                // item after the method returns.
                lblOpRH.Text = HttpUtility.HtmlEncode(NoOPLS);
                sqlConn = new SqlConnection(Conn);

                sqlConn.Open();
                sqlData = new SqlDataAdapter("select [Item No_]  from [GD Components, S_A_ de C_V_$Prod_ Order Line] where [Prod_ Order No_] = @op", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                string ItemNo = sqlData.SelectCommand.ExecuteScalar().ToString();

                lblParteRH.Text = ItemNo;

                sqlData2 = new SqlDataAdapter("select  [Cross-Reference No_]  from [GD Components, S_A_ de C_V_$Item Cross Reference] where [Item No_] = @item", sqlConn);
                sqlData2.SelectCommand.Parameters.AddWithValue("@item", ItemNo);
                // Blank rather than an error when the item has no cross-reference.
                lblClienteRH.Text = Convert.ToString(sqlData2.SelectCommand.ExecuteScalar());

                sqlData = new SqlDataAdapter("select  [Description]  from [GD Components, S_A_ de C_V_$Prod_ Order Line] where [Prod_ Order No_] = @op", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                lblDescripcionRH.Text = sqlData.SelectCommand.ExecuteScalar().ToString();

                sqlData = new SqlDataAdapter("select  [Quantity]  from [GD Components, S_A_ de C_V_$Production Order] where [No_] = @op", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                string cantProg = sqlData.SelectCommand.ExecuteScalar().ToString();
                // Truncates the fraction the same way as the left panel.
                string[] cantProgRmdo = cantProg.Split('.', ',');

                lblCantidadProgramadaRH.Text = cantProgRmdo[0];

                sqlData = new SqlDataAdapter("select [Packing Unit]  from [GD Components, S_A_ de C_V_$Production Order] where [No_] = @op", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                string uniEmp = sqlData.SelectCommand.ExecuteScalar().ToString();
                string[] uniEmpRmdo = uniEmp.Split('.', ',');

                lblUniEmpaqueRH.Text = uniEmpRmdo[0];

                sqlData = new SqlDataAdapter("select [Scrap _]  from [GD Components, S_A_ de C_V_$Prod_ Order Line] where [Prod_ Order No_] = @op", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                string ng = sqlData.SelectCommand.ExecuteScalar().ToString();
                string[] ngRmdo = ng.Split('.', ',');

                lblNgRH.Text = ngRmdo[0];

                sqlData = new SqlDataAdapter(" select [Finished Quantity]  from [GD Components, S_A_ de C_V_$Prod_ Order Line] where [Prod_ Order No_] = @op", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                string ok = sqlData.SelectCommand.ExecuteScalar().ToString();
                string[] okRmdo = ok.Split('.', ',');

                lblOkRH.Text = okRmdo[0];

                sqlData = new SqlDataAdapter("select [Routing No]  from [GD Components, S_A_ de C_V_$Production Order]  where [No_] = @op", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                string NoRuta = sqlData.SelectCommand.ExecuteScalar().ToString();

                // Cycle time in the same summed-times-60 form, truncated before " seg." is
                // appended.
                sqlData = new SqlDataAdapter("select (sum([Clickycl Time])*60)SumaTiempoCiclo  from [GD Components, S_A_ de C_V_$Routing Line] where [Routing No_] = @ruta", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@ruta", NoRuta);
                string tiempo = sqlData.SelectCommand.ExecuteScalar().ToString();
                string[] tiempoRmdo = tiempo.Split('.', ',');

                lblTiempoRH.Text = tiempoRmdo[0] + " seg.";

                sqlData = new SqlDataAdapter("select COUNT([Labels to Print])NumeroEtiquetas  from [GD Components, S_A_ de C_V_$Label Ledger Entry] where [Document No_] = @op", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                lblEtiqImpresasRH.Text = sqlData.SelectCommand.ExecuteScalar().ToString();

                sqlData = new SqlDataAdapter("select COUNT([Labels to Print])NumeroEtiquetas  from [GD Components, S_A_ de C_V_$Label Ledger Entry] where [Document No_] = @op and [Quantity] = @cantidad", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                // The packing unit from above decides which entries count as full.
                sqlData.SelectCommand.Parameters.AddWithValue("@cantidad", uniEmpRmdo[0]);
                lblBienRH.Text = sqlData.SelectCommand.ExecuteScalar().ToString();

                sqlData = new SqlDataAdapter("select COUNT([Labels to Print])NumeroEtiquetas  from [GD Components, S_A_ de C_V_$Label Ledger Entry] where [Document No_] = @op and [Cancelled] = 1", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                lblCanceladasRH.Text = sqlData.SelectCommand.ExecuteScalar().ToString();

                sqlData = new SqlDataAdapter("select COUNT([Labels to Print])NumeroEtiquetas  from [GD Components, S_A_ de C_V_$Label Ledger Entry] where [Document No_] = @op and [Quantity] <> @cantidad and [Cancelled] = 0", sqlConn);
                sqlData.SelectCommand.Parameters.AddWithValue("@op", NoOPLS);
                // Non-cancelled entries short of the packing unit, as for the left panel.
                sqlData.SelectCommand.Parameters.AddWithValue("@cantidad", uniEmpRmdo[0]);
                lblIncompletasRH.Text = sqlData.SelectCommand.ExecuteScalar().ToString();

                sqlConn.Close();
            }
            catch (Exception ex)
            {
                // A failure in any RH query shows as an alert; the left panel, already filled,
                // stays as it is.
                sqlConn.Close();
                string script = "alert('Error: " + HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                ScriptManager.RegisterStartupScript(this, typeof(Page), "alerta", script, true);
            }
        }
    }
}
