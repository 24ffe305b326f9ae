namespace WebApplication1.Catalogo
{
    public partial class WebForm
    {
        protected global::System.Web.UI.WebControls.Label lblOpLH;

        protected global::System.Web.UI.WebControls.Label lblClienteLH;

        protected global::System.Web.UI.WebControls.Label lblParteLH;

        protected global::System.Web.UI.WebControls.Label lblOpRH;

        protected global::System.Web.UI.WebControls.Label lblClienteRH;

        protected global::System.Web.UI.WebControls.Label lblParteRH;

        protected global::System.Web.UI.WebControls.Label lblDescripcionLH;

        protected global::System.Web.UI.WebControls.Label lblDescripcionRH;

        protected global::System.Web.UI.WebControls.RadioButtonList rblScraps;

        protected global::System.Web.UI.WebControls.DropDownList ddlScraps;

        protected global::System.Web.UI.WebControls.Label lblOkLH;

        protected global::System.Web.UI.WebControls.Label lblCantidadProgramadaLH;

        protected global::System.Web.UI.WebControls.Label lblCantidadProgramadaRH;

        protected global::System.Web.UI.WebControls.Label lblOkRH;

        protected global::System.Web.UI.WebControls.RadioButtonList rblTimeOut;

        protected global::System.Web.UI.WebControls.DropDownList ddlTimeOut;

        protected global::System.Web.UI.WebControls.Label lblNgLH;

        protected global::System.Web.UI.WebControls.Label lblNgRH;

        protected global::System.Web.UI.WebControls.RadioButtonList rblRechazos;

        protected global::System.Web.UI.WebControls.DropDownList ddlRechazos;

        protected global::System.Web.UI.WebControls.Label lblTiempoLH;

        protected global::System.Web.UI.WebControls.Label lblEtiqImpresasLH;

        protected global::System.Web.UI.WebControls.Label lblUniEmpaqueLH;

        protected global::System.Web.UI.WebControls.Label lblTiempoRH;

        protected global::System.Web.UI.WebControls.Label lblEtiqImpresasRH;

        protected global::System.Web.UI.WebControls.Label lblUniEmpaqueRH;

        protected global::System.Web.UI.WebControls.Label lblCanceladasLH;

        protected global::System.Web.UI.WebControls.Label lblIncompletasLH;

        protected global::System.Web.UI.WebControls.Label lblBienLH;

        protected global::System.Web.UI.WebControls.Label lblCanceladasRH;

        protected global::System.Web.UI.WebControls.Label lblIncompletasRH;

        protected global::System.Web.UI.WebControls.Label lblBienRH;
    }
}
