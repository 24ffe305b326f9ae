<%@ Page Title="Administrar cuenta" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Manage.aspx.cs" Inherits="WebApplication1.Account.Manage" %>

<script runat="server">
    // Mono's ListView has no SelectMethod: the data source calls this page's own methods.
    void UseThisPage(object sender, ObjectDataSourceEventArgs e) { e.ObjectInstance = this; }

    // Mono's ChangePassword does not follow SuccessPageUrl.
    void ShowChangePwdSuccess(object sender, EventArgs e) { Response.Redirect("~/Account/Manage.aspx?m=ChangePwdSuccess"); }
</script>

<asp:Content runat="server" ContentPlaceHolderID="MainContent">
    <h2><%: Title %></h2>
    <asp:PlaceHolder runat="server" ID="successMessage" Visible="false" ViewStateMode="Disabled">
        <p class="message-success"><%: SuccessMessage %></p>
    </asp:PlaceHolder>
    <p>Ha iniciado sesión como <strong><%: User.Identity.Name %></strong>.</p>

    <asp:PlaceHolder runat="server" ID="setPassword" Visible="false">
        <p>No tiene contraseña local para este sitio. Agregue una para iniciar sesión sin un servicio externo.</p>
        <% foreach (var error in ModelState.Values.SelectMany(state => state.Errors)) { %>
            <p class="validation-summary-errors"><%: error.ErrorMessage %></p>
        <% } %>
        <asp:Label runat="server" AssociatedControlID="password">Contraseña</asp:Label>
        <asp:TextBox runat="server" ID="password" TextMode="Password" />
        <asp:RequiredFieldValidator runat="server" ControlToValidate="password" ValidationGroup="SetPassword" ErrorMessage="La contraseña es obligatoria." />
        <asp:Label runat="server" AssociatedControlID="confirmPassword">Confirmar contraseña</asp:Label>
        <asp:TextBox runat="server" ID="confirmPassword" TextMode="Password" />
        <asp:CompareValidator runat="server" ControlToCompare="password" ControlToValidate="confirmPassword" ValidationGroup="SetPassword"
            ErrorMessage="La contraseña y la confirmación no coinciden." />
        <asp:Button runat="server" Text="Establecer contraseña" ValidationGroup="SetPassword" OnClick="setPassword_Click" />
    </asp:PlaceHolder>

    <asp:PlaceHolder runat="server" ID="changePassword" Visible="false">
        <h3>Cambiar contraseña</h3>
        <asp:ChangePassword runat="server" CancelDestinationPageUrl="~/" ViewStateMode="Disabled" OnChangedPassword="ShowChangePwdSuccess"
            PasswordLabelText="Contraseña actual:" NewPasswordLabelText="Nueva contraseña:" ConfirmNewPasswordLabelText="Confirmar nueva contraseña:"
            ChangePasswordButtonText="Cambiar contraseña" />
    </asp:PlaceHolder>

    <h3>Inicios de sesión externos</h3>
    <asp:ObjectDataSource ID="externalLogins" runat="server" TypeName="WebApplication1.Account.Manage" OnObjectCreating="UseThisPage"
        SelectMethod="GetExternalLogins" DeleteMethod="RemoveExternalLogin" />
    <asp:ListView runat="server" DataSourceID="externalLogins" DataKeyNames="ProviderName,ProviderUserId" ItemPlaceholderID="item">
        <LayoutTemplate>
            <table>
                <tr><th>Servicio</th><th>Usuario</th><th>Último uso</th><th></th></tr>
                <tr runat="server" id="item" />
            </table>
        </LayoutTemplate>
        <ItemTemplate>
            <tr>
                <td><%# HttpUtility.HtmlEncode(Eval("ProviderName")) %></td>
                <td><%# HttpUtility.HtmlEncode(Eval("ProviderUserName")) %></td>
                <td><%# HttpUtility.HtmlEncode(ConvertToDisplayDateTime((DateTime?)Eval("LastUsedUtc"))) %></td>
                <td><asp:Button runat="server" Text="Quitar" CommandName="Delete" CausesValidation="false" Visible="<%# CanRemoveExternalLogins %>" /></td>
            </tr>
        </ItemTemplate>
        <EmptyDataTemplate>
            <p>No hay inicios de sesión externos.</p>
        </EmptyDataTemplate>
    </asp:ListView>
</asp:Content>
