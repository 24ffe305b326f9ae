/*
 * Content page whose only server-side work is removing the "Regresar" item from the master page's
 * NavigationMenu on every load.
 */
using System;

namespace WebApplication1
{
    public partial class Pantalla : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            var masterMenu = Page.Master.FindControl("NavigationMenu") as System.Web.UI.WebControls.Menu;
            masterMenu.Items.Remove(masterMenu.FindItem("Regresar"));
        }
    }
}
