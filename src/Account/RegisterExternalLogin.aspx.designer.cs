namespace WebApplication1.Account
{
    public partial class RegisterExternalLogin
    {
        protected global::System.Web.UI.WebControls.PlaceHolder userNameForm;
        protected global::System.Web.UI.WebControls.TextBox userName;
    }
}
