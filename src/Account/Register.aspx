<%@ Page Title="Registrarse" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Register.aspx.cs" Inherits="WebApplication1.Account.Register" %>

<asp:Content runat="server" ContentPlaceHolderID="MainContent">
    <h2><%: Title %></h2>
    <asp:CreateUserWizard runat="server" ID="RegisterUser" ViewStateMode="Disabled" OnCreatedUser="RegisterUser_CreatedUser" RequireEmail="false"
        UserNameLabelText="Nombre de usuario:" PasswordLabelText="Contraseña:" ConfirmPasswordLabelText="Confirmar contraseña:"
        CreateUserButtonText="Registrarse" DuplicateUserNameErrorMessage="Ese nombre de usuario ya existe; escriba otro.">
        <WizardSteps>
            <asp:CreateUserWizardStep runat="server" ID="RegisterUserWizardStep" />
            <asp:CompleteWizardStep runat="server" />
        </WizardSteps>
    </asp:CreateUserWizard>
</asp:Content>
