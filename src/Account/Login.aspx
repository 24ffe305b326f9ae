<%@ Page Title="Iniciar sesión" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="WebApplication1.Account.Login" %>
<%@ Register Src="~/Account/OpenAuthProviders.ascx" TagPrefix="uc" TagName="OpenAuthProviders" %>

<asp:Content runat="server" ContentPlaceHolderID="MainContent">
    <h2><%: Title %></h2>
    <section id="loginForm">
        <asp:Login runat="server" ViewStateMode="Disabled" UserNameLabelText="Nombre de usuario:" PasswordLabelText="Contraseña:"
            RememberMeText="¿Recordar cuenta?" LoginButtonText="Iniciar sesión" FailureText="El nombre de usuario o la contraseña no son correctos." />
        <p>
            <asp:HyperLink runat="server" ID="RegisterHyperLink" ViewStateMode="Disabled">Registrarse</asp:HyperLink>
            si no tiene una cuenta.
        </p>
    </section>
    <section id="socialLoginForm">
        <uc:OpenAuthProviders runat="server" ID="OpenAuthLogin" />
    </section>
</asp:Content>
