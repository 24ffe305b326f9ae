namespace WebApplication1.Catalogo
{
    public partial class GuardarDatos
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm formID;
    }
}
