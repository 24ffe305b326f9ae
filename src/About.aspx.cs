/*
 * Lists production orders for six lines, one grid each. Page_Load removes the "Regresar" menu
 * entry and then calls the six Maquina methods in turn. Each method opens its own connection,
 * fills a fresh DataSet from the production order table and binds it to its grid. Every query
 * keeps only rows whose Status is 3 and whose routing column contains a given text, and all six
 * run on every request, postbacks included. A failure in one method leaves only its own grid
 * unbound and raises an alert, and the remaining methods still run.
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

namespace WebApplication1
{
    public partial class About : Page
    {
        /// <summary>
        /// Each method replaces these fields with its own objects, so nothing carries over from one
        /// grid to the next.
        /// </summary>
        private SqlConnection sqlConn;
        private SqlDataAdapter sqlData;
        private DataSet dset;
        /// <summary>
        /// Read when the page is constructed, so a missing ConnectionSQLServer entry throws before
        /// Page_Load.
        /// </summary>
        private string Conn = ConfigurationManager.ConnectionStrings["ConnectionSQLServer"].ConnectionString;

        protected void Page_Load(object sender, EventArgs e)
        {

            // Borra elementos del del menu de ensambles
            Menu NavigationMenu = (Menu)this.Page.Master.FindControl("NavigationMenu");
            // Found by value, and removed only from the menu rendered for this request.
            NavigationMenu.Items.Remove(NavigationMenu.FindItem("Regresar"));

            
            // The call order matters only for errors: all alerts share the key "alerta", so only
            // the first one registered in a request is shown.
            MaquinaTresTresOcho();
            MaquinaGolf();
            MaquinaAleta();
            MaquinaJetta();
            MaquinaSupport();
            MaquinaNissan();

        }

        public void MaquinaTresTresOcho()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();

                // LIKE with '%' on both sides matches the text anywhere in the routing value, so
                // an order whose routing contains either text lands in this grid.
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Status] = 3 and ([Routing No] like '%LSEPSTM004%' or [Routing No] like '%LSEQSTM005%')", sqlConn);

                dset = new DataSet();
                // The table name is only a label; binding a DataSet without a DataMember uses its
                // first table, which is this one.
                sqlData.Fill(dset, "sesiones");
                GridView1.DataSource = dset;
                GridView1.DataBind();
                sqlConn.Close();
            }
            catch (Exception e)
            {
                sqlConn.Close();
                string varAlert = "alert('Error: " + HttpUtility.JavaScriptStringEncode(e.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", varAlert, true);
            }
        }

        public void MaquinaGolf()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();

                // A routing that contains LSE0STM020/EN also contains LSE0STM020, so it matches
                // this pattern as well.
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Status] = 3  and ([Routing No] like '%LSE0STM019%' or [Routing No] like '%LSE0STM020%') ", sqlConn);

                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                GridView2.DataSource = dset;
                GridView2.DataBind();
                sqlConn.Close();
            }
            catch (Exception e)
            {
                sqlConn.Close();
                string varAlert = "alert('Error: " + HttpUtility.JavaScriptStringEncode(e.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", varAlert, true);
            }
        }


        public void MaquinaAleta()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();

                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No] like '%LSETULT01%' and [Status] = 3", sqlConn);

                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                GridView3.DataSource = dset;
                GridView3.DataBind();
                sqlConn.Close();
            }
            catch (Exception e)
            {
                sqlConn.Close();
                string varAlert = "alert('Error: " + HttpUtility.JavaScriptStringEncode(e.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", varAlert, true);
            }
        }

        public void MaquinaJetta()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();

                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No] like '%LSE0TOR006%' and [Status] = 3 ", sqlConn);

                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                GridView4.DataSource = dset;
                GridView4.DataBind();
                sqlConn.Close();
            }
            catch (Exception e)
            {
                sqlConn.Close();
                string varAlert = "alert('Error: " + HttpUtility.JavaScriptStringEncode(e.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", varAlert, true);
            }
        }

        public void MaquinaSupport()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();

                // Unlike the first four methods, this filter tests [Routing No_], the same column
                // the query returns, instead of [Routing No].
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No_] like '%LSESTOR02%' and [Status] = 3", sqlConn);

                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                GridView5.DataSource = dset;
                GridView5.DataBind();
                sqlConn.Close();
            }
            catch (Exception e)
            {
                sqlConn.Close();
                string varAlert = "alert('Error: " + HttpUtility.JavaScriptStringEncode(e.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", varAlert, true);
            }
        }


        public void MaquinaNissan()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();

                // Also filters on [Routing No_], and only routings containing the full "/EN" text
                // match.
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No_] like '%LSE0STM020/EN%' and [Status] = 3 ", sqlConn);

                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                GridView6.DataSource = dset;
                GridView6.DataBind();
                sqlConn.Close();
            }
            catch (Exception e)
            {
                sqlConn.Close();
                string varAlert = "alert('Error: " + HttpUtility.JavaScriptStringEncode(e.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", varAlert, true);
            }
        }

        protected void grd338_RowCommand(object sender, GridViewCommandEventArgs e)
        {
        }

        protected void grd338_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
        }

        protected void grd338_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        protected void BtnGenerarOP_Click(object sender, EventArgs e)
        {
        }
    }
}
