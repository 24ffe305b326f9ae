namespace WebApplication1
{
    public partial class Contact
    {
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.Button maquinaUno;
        protected global::System.Web.UI.WebControls.GridView GridView2;
        protected global::System.Web.UI.WebControls.Button maquinaDos;
        protected global::System.Web.UI.WebControls.GridView GridView3;
        protected global::System.Web.UI.WebControls.Button maquinaTres;
        protected global::System.Web.UI.WebControls.GridView GridView4;
        protected global::System.Web.UI.WebControls.Button maquinaCuatro;
        protected global::System.Web.UI.WebControls.GridView GridView5;
        protected global::System.Web.UI.WebControls.Button maquinaCinco;
        protected global::System.Web.UI.WebControls.GridView GridView6;
        protected global::System.Web.UI.WebControls.Button maquinaSeis;
        protected global::System.Web.UI.WebControls.GridView GridView7;
        protected global::System.Web.UI.WebControls.Button maquinaSiete;
        protected global::System.Web.UI.WebControls.GridView GridView8;
        protected global::System.Web.UI.WebControls.Button maquinaOcho;
        protected global::System.Web.UI.WebControls.GridView GridView9;
        protected global::System.Web.UI.WebControls.Button maquinaOnce;
        protected global::System.Web.UI.WebControls.GridView GridView10;
        protected global::System.Web.UI.WebControls.Button maquinaDoce;
        protected global::System.Web.UI.WebControls.GridView GridView11;
        protected global::System.Web.UI.WebControls.Button maquinaCatorce;
        protected global::System.Web.UI.WebControls.GridView GridView12;
        protected global::System.Web.UI.WebControls.Button maquinaQuince;
        protected global::System.Web.UI.WebControls.GridView GridView13;
        protected global::System.Web.UI.WebControls.Button maquinaDieciseis;
        protected global::System.Web.UI.WebControls.GridView GridView14;
        protected global::System.Web.UI.WebControls.Button maquinaDiecisiete;
        protected global::System.Web.UI.WebControls.GridView GridView15;
        protected global::System.Web.UI.WebControls.Button maquinaDieciocho;
    }
}
