<%@ Page Title="Orden de producción" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="WebForm1.aspx.cs" Inherits="WebApplication1.Catalogo.WebForm1" %>

<asp:Content runat="server" ContentPlaceHolderID="HeadContent">
    <script src="<%: ResolveUrl("~/Scripts/ordenes.js") %>"></script>
</asp:Content>
<asp:Content runat="server" ContentPlaceHolderID="MainContent">
    <h2>Orden <asp:Label ID="lblOp" runat="server" /></h2>
    <table>
        <tr><td>Parte</td><td><asp:Label ID="lblParte" runat="server" /></td><td>Cliente</td><td><asp:Label ID="lblCliente" runat="server" /></td></tr>
        <tr><td>Descripción</td><td colspan="3"><asp:Label ID="lblDescripcion" runat="server" /></td></tr>
        <tr><td>Cantidad programada</td><td><asp:Label ID="lblCantidadProgramada" runat="server" /></td><td>Unidad de empaque</td><td><asp:Label ID="lblEUniEmpaque" runat="server" /></td></tr>
        <tr><td>NG</td><td><asp:Label ID="lblNg" runat="server" /></td><td>OK</td><td><asp:Label ID="lblOk" runat="server" /></td></tr>
        <tr><td>Tiempo de ciclo</td><td><asp:Label ID="lblTiempo" runat="server" /></td><td>Etiquetas impresas</td><td><asp:Label ID="lblEtiqImpresas" runat="server" /></td></tr>
        <tr><td>Completas</td><td><asp:Label ID="lblBien" runat="server" /></td><td>Canceladas</td><td><asp:Label ID="lblCanceladas" runat="server" /></td></tr>
        <tr><td>Incompletas</td><td><asp:Label ID="lblIncompletas" runat="server" /></td></tr>
    </table>
    <h3>Scrap</h3>
    <asp:DropDownList ID="ddlBasura" runat="server" ClientIDMode="Static" OnSelectedIndexChanged="ddlBasura_SelectedIndexChanged" />
    <input type="text" id="txtScrap" />
    <input type="button" value="Guardar scrap" onclick="guardar('uno', '<%: HttpUtility.JavaScriptStringEncode(lblOp.Text) %>', '<%: HttpUtility.JavaScriptStringEncode(Request.QueryString["op"]) %>', 'txtScrap', 'ddlBasura');" />
    <h3>Tiempo muerto</h3>
    <asp:DropDownList ID="ddlTime" runat="server" OnSelectedIndexChanged="ddlTime_SelectedIndexChanged" />
    <h3>Rechazo</h3>
    <asp:DropDownList ID="ddlRechazo" runat="server" ClientIDMode="Static" OnSelectedIndexChanged="ddlRechazo_SelectedIndexChanged" />
    <input type="text" id="txtRechazo" />
    <input type="button" value="Guardar rechazo" onclick="guardar('tres', '<%: HttpUtility.JavaScriptStringEncode(lblOp.Text) %>', '<%: HttpUtility.JavaScriptStringEncode(Request.QueryString["op"]) %>', 'txtRechazo', 'ddlRechazo');" />
</asp:Content>
