<%@ Page Title="Registrarse con un servicio externo" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="RegisterExternalLogin.aspx.cs" Inherits="WebApplication1.Account.RegisterExternalLogin" %>

<asp:Content runat="server" ContentPlaceHolderID="MainContent">
    <h2>Registrarse con su cuenta de <%: ProviderDisplayName %></h2>
    <% foreach (var error in ModelState.Values.SelectMany(state => state.Errors)) { %>
        <p class="validation-summary-errors"><%: error.ErrorMessage %></p>
    <% } %>
    <asp:PlaceHolder runat="server" ID="userNameForm">
        <p>Se ha autenticado con <strong><%: ProviderDisplayName %></strong>. Escriba un nombre de usuario para este sitio.</p>
        <asp:Label runat="server" AssociatedControlID="userName">Nombre de usuario</asp:Label>
        <asp:TextBox runat="server" ID="userName" />
        <asp:RequiredFieldValidator runat="server" ControlToValidate="userName" ValidationGroup="NewUser" ErrorMessage="El nombre de usuario es obligatorio." />
        <asp:Button runat="server" Text="Iniciar sesión" ValidationGroup="NewUser" OnClick="logIn_Click" />
        <asp:Button runat="server" Text="Cancelar" CausesValidation="false" OnClick="cancel_Click" />
    </asp:PlaceHolder>
</asp:Content>
