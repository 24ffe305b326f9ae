namespace WebApplication1.Catalogo
{
    public partial class WebForm1
    {
        protected global::System.Web.UI.WebControls.Label lblOp;
        protected global::System.Web.UI.WebControls.Label lblCliente;
        protected global::System.Web.UI.WebControls.Label lblParte;
        protected global::System.Web.UI.WebControls.Label lblDescripcion;
        protected global::System.Web.UI.WebControls.DropDownList ddlBasura;
        protected global::System.Web.UI.WebControls.Label lblCantidadProgramada;
        protected global::System.Web.UI.WebControls.Label lblOk;
        protected global::System.Web.UI.WebControls.DropDownList ddlTime;
        protected global::System.Web.UI.WebControls.Label lblNg;
        protected global::System.Web.UI.WebControls.DropDownList ddlRechazo;
        protected global::System.Web.UI.WebControls.Label lblTiempo;
        protected global::System.Web.UI.WebControls.Label lblEtiqImpresas;
        protected global::System.Web.UI.WebControls.Label lblEUniEmpaque;
        protected global::System.Web.UI.WebControls.Label lblCanceladas;
        protected global::System.Web.UI.WebControls.Label lblIncompletas;
        protected global::System.Web.UI.WebControls.Label lblBien;
    }
}
