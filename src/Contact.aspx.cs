/*
 * Fills fifteen grids with production orders read from SQL Server. Page_Load calls MaquinaUno
 * through MaquinaQuince in order. Each of them opens its own connection, runs the same
 * eight-column query against the production order table with its own routing-number pattern and
 * the Status = 3 filter, and binds the result to one GridView (GridView1 to GridView15). The
 * methods share the sqlConn, sqlData and dset fields, so each call overwrites what the previous
 * one left there. A failing query is caught inside its own method and shown to the browser as a
 * JavaScript alert, and the remaining grids still load.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace WebApplication1
{
    public partial class Contact : System.Web.UI.Page
    {
        /// <summary>
        /// Read from the "ConnectionSQLServer" entry when the page object is constructed. If that
        /// entry is absent, the indexer yields null and construction throws before Page_Load runs,
        /// outside every try block below.
        /// </summary>
        string Conn = ConfigurationManager.ConnectionStrings["ConnectionSQLServer"].ConnectionString;
        /// <summary>
        /// Reassigned by every Maquina method. After Page_Load it refers to the connection of
        /// whichever method ran last, so no method may rely on a connection another method left
        /// here.
        /// </summary>
        private SqlConnection sqlConn;
        private SqlDataAdapter sqlData;
        /// <summary>
        /// Each method replaces this with a new DataSet, so rows from one query are never bound to
        /// the next grid.
        /// </summary>
        private DataSet dset;
        /// <summary>
        /// Has no IsPostBack check, so all fifteen queries run again on every request, postbacks
        /// included, and every grid is rebound each time.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // The master page must contain a Menu with the ID NavigationMenu. The as cast yields
            // null if that control is missing or of another type, and the next line would then
            // throw.
            var masterMenu = Page.Master.FindControl("NavigationMenu") as System.Web.UI.WebControls.Menu;
            // FindItem looks the item up by its value path, so "Regresar" must be the value of a
            // top-level item for it to be found and dropped from the menu on this page.
            masterMenu.Items.Remove(masterMenu.FindItem("Regresar"));

            // The calls run one after another, and each opens and closes its own connection.
            // Changing their order only changes which failure's alert is registered first.
            MaquinaUno();
            MaquinaDos();
            MaquinaTres();
            MaquinaCuatro();
            MaquinaCinco();
            MaquinaSeis();
            MaquinaSiete();
            MaquinaOcho();
            MaquinaNueve();
            MaquinaDiez();
            MaquinaOnce();
            MaquinaDoce();
            MaquinaTrece();
            MaquinaCatorce();
            MaquinaQuince();
        }
        /// <summary>
        /// Loads GridView1 and sets the pattern every Maquina method follows: open a new
        /// connection, fill a DataSet from a fixed query, bind it, then close. Any exception
        /// becomes a browser alert instead of reaching Page_Load.
        /// </summary>
        public void MaquinaUno() {
            try
            {
                sqlConn = new SqlConnection(Conn);
                // The connection is opened explicitly, so Fill below leaves it open, and the Close
                // after DataBind is what releases it.
                sqlConn.Open();
                // The LIKE pattern has % on both ends, so a routing number containing this code
                // anywhere matches. Only rows whose Status equals 3 are kept.
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No] like '%IMMA01003001%' and [Status] = 3", sqlConn);
                dset = new DataSet();
                // Fills a table named "sesiones". Zero matching rows is not an error; the grid
                // then simply binds no data rows.
                sqlData.Fill(dset, "sesiones");
                // With no DataMember set, the GridView binds to the first table in the DataSet,
                // which is the one just filled.
                this.GridView1.DataSource = dset;
                this.GridView1.DataBind();
                // Reached only when every step above succeeded. On an exception, the catch block
                // does the closing instead.
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                // Closes the connection this method opened before the error is reported, so the
                // failed query does not hold it while the other methods run.
                sqlConn.Close();
                // JavaScriptStringEncode escapes quotes and line breaks in the exception text, so
                // the text stays inside the single-quoted alert string.
                string errorMessaje = "alert('Error: " + System.Web.HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                // The final true makes ScriptManager add the script tags itself. Every method
                // registers under the same type and the key "alerta", and a repeated type and key
                // pair is not added again, so when several queries fail on one request only the
                // first error is shown.
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", errorMessaje, true);
            }
        }
        /// <summary>
        /// Same steps as MaquinaUno with its own routing pattern, filling GridView2. It starts only
        /// after MaquinaUno has closed its connection.
        /// </summary>
        public void MaquinaDos()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No] like '%IMMB01504002%' and [Status] = 3", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                this.GridView2.DataSource = dset;
                this.GridView2.DataBind();
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                string errorMessaje = "alert('Error: " + System.Web.HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", errorMessaje, true);
            }
        }
        /// <summary>
        /// Loads GridView3 and differs from MaquinaUno only in the code inside the LIKE pattern.
        /// </summary>
        public void MaquinaTres()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No] like '%IMMC05506003%' and [Status] = 3", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                this.GridView3.DataSource = dset;
                this.GridView3.DataBind();
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                string errorMessaje = "alert('Error: " + System.Web.HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", errorMessaje, true);
            }
        }
        /// <summary>
        /// Fills GridView4 the same way using the fourth routing pattern.
        /// </summary>
        public void MaquinaCuatro()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No] like '%IMMD00282004%' and [Status] = 3", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                this.GridView4.DataSource = dset;
                this.GridView4.DataBind();
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                string errorMessaje = "alert('Error: " + System.Web.HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", errorMessaje, true);
            }
        }
        /// <summary>
        /// Fills GridView5. Like every Maquina method, it reports its own failure and lets the
        /// later ones run.
        /// </summary>
        public void MaquinaCinco()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No] like '%IMME00282005%' and [Status] = 3", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                this.GridView5.DataSource = dset;
                this.GridView5.DataBind();
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                string errorMessaje = "alert('Error: " + System.Web.HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", errorMessaje, true);
            }
        }
        /// <summary>
        /// Fills GridView6 from the sixth routing pattern, with the same Status filter.
        /// </summary>
        public void MaquinaSeis()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No] like '%IMMF00853006%' and [Status] = 3", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                this.GridView6.DataSource = dset;
                this.GridView6.DataBind();
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                string errorMessaje = "alert('Error: " + System.Web.HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", errorMessaje, true);
            }
        }
        /// <summary>
        /// Fills GridView7 using the same query shape and error handling as MaquinaUno.
        /// </summary>
        public void MaquinaSiete()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No] like '%IMMG01354007%' and [Status] = 3", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                this.GridView7.DataSource = dset;
                this.GridView7.DataBind();
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                string errorMessaje = "alert('Error: " + System.Web.HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", errorMessaje, true);
            }
        }
        /// <summary>
        /// Fills GridView8. It overwrites sqlConn, sqlData and dset left by MaquinaSiete.
        /// </summary>
        public void MaquinaOcho()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No] like '%IMMH02005008%' and [Status] = 3", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                this.GridView8.DataSource = dset;
                this.GridView8.DataBind();
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                string errorMessaje = "alert('Error: " + System.Web.HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", errorMessaje, true);
            }
        }
        /// <summary>
        /// Fills GridView9. Its pattern differs from MaquinaUno's only in the last digit, so each
        /// of the two grids matches routing numbers containing its own code.
        /// </summary>
        public void MaquinaNueve()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No] like '%IMMA01003009%' and [Status] = 3", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                this.GridView9.DataSource = dset;
                this.GridView9.DataBind();
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                string errorMessaje = "alert('Error: " + System.Web.HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", errorMessaje, true);
            }
        }
        /// <summary>
        /// Fills GridView10 from the tenth routing pattern.
        /// </summary>
        public void MaquinaDiez()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No] like '%IMMI07708010%' and [Status] = 3", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                this.GridView10.DataSource = dset;
                this.GridView10.DataBind();
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                string errorMessaje = "alert('Error: " + System.Web.HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", errorMessaje, true);
            }
        }
        /// <summary>
        /// Fills GridView11 with the same open, fill, bind, close sequence.
        /// </summary>
        public void MaquinaOnce()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No] like '%IMMJ01654511%' and [Status] = 3", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                this.GridView11.DataSource = dset;
                this.GridView11.DataBind();
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                string errorMessaje = "alert('Error: " + System.Web.HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", errorMessaje, true);
            }
        }
        /// <summary>
        /// Fills GridView12 from the twelfth routing pattern.
        /// </summary>
        public void MaquinaDoce()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No] like '%IMMK10009512%' and [Status] = 3", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                this.GridView12.DataSource = dset;
                this.GridView12.DataBind();
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                string errorMessaje = "alert('Error: " + System.Web.HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", errorMessaje, true);
            }
        }
        /// <summary>
        /// Fills GridView13 from the thirteenth routing pattern.
        /// </summary>
        public void MaquinaTrece()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No] like '%IMML01855014%' and [Status] = 3", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                this.GridView13.DataSource = dset;
                this.GridView13.DataBind();
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                string errorMessaje = "alert('Error: " + System.Web.HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", errorMessaje, true);
            }
        }
        /// <summary>
        /// Fills GridView14. Its pattern is one character shorter and has a different prefix from
        /// the others, but matches in the same contains-anywhere way.
        /// </summary>
        public void MaquinaCatorce()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No] like '%BMM02205015%' and [Status] = 3", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                this.GridView14.DataSource = dset;
                this.GridView14.DataBind();
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                string errorMessaje = "alert('Error: " + System.Web.HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", errorMessaje, true);
            }
        }
        /// <summary>
        /// Fills GridView15, the last grid bound. After this call the shared fields hold this
        /// query's connection, adapter and DataSet.
        /// </summary>
        public void MaquinaQuince()
        {
            try
            {
                sqlConn = new SqlConnection(Conn);
                sqlConn.Open();
                sqlData = new SqlDataAdapter("select  [No_],[Firm Planned Order No_],[Description],[Source No_],[Routing No_], [Quantity],[Starting Date-Time],[Ending Date-Time]  from [BeldaTec, S_A_ de C_V_$Production Order] where [Routing No] like '%IMMM02405016%' and [Status] = 3", sqlConn);
                dset = new DataSet();
                sqlData.Fill(dset, "sesiones");
                this.GridView15.DataSource = dset;
                this.GridView15.DataBind();
                sqlConn.Close();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                string errorMessaje = "alert('Error: " + System.Web.HttpUtility.JavaScriptStringEncode(ex.Message) + " ');";
                System.Web.UI.ScriptManager.RegisterStartupScript(this, typeof(System.Web.UI.Page), "alerta", errorMessaje, true);
            }
        }
    }
}
