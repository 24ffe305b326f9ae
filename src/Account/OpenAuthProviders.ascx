<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="OpenAuthProviders.ascx.cs" Inherits="WebApplication1.Account.OpenAuthProviders" %>

<script runat="server">
    // Mono's ListView has no SelectMethod: the data source calls this control's own method.
    void UseThisControl(object sender, ObjectDataSourceEventArgs e) { e.ObjectInstance = this; }
</script>

<fieldset class="open-auth-providers">
    <legend>Iniciar sesión con otro servicio</legend>
    <asp:ObjectDataSource ID="providers" runat="server" TypeName="WebApplication1.Account.OpenAuthProviders" OnObjectCreating="UseThisControl"
        SelectMethod="GetProviderNames" />
    <asp:ListView runat="server" ID="providerDetails" DataSourceID="providers" ViewStateMode="Disabled">
        <LayoutTemplate>
            <asp:PlaceHolder runat="server" ID="itemPlaceholder" />
        </LayoutTemplate>
        <ItemTemplate>
            <button type="submit" name="provider" value="<%# HttpUtility.HtmlEncode(Eval("ProviderName")) %>"><%# HttpUtility.HtmlEncode(Eval("ProviderDisplayName")) %></button>
        </ItemTemplate>
        <EmptyDataTemplate>
            <p>No hay servicios de inicio de sesión externos configurados.</p>
        </EmptyDataTemplate>
    </asp:ListView>
</fieldset>
