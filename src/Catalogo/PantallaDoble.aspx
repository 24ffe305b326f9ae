<%@ Page Title="Órdenes de producción LH y RH" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="WebForm.aspx.cs" Inherits="WebApplication1.Catalogo.WebForm" %>

<asp:Content runat="server" ContentPlaceHolderID="HeadContent">
    <script src="<%: ResolveUrl("~/Scripts/ordenes.js") %>"></script>
</asp:Content>
<asp:Content runat="server" ContentPlaceHolderID="MainContent">
    <table>
        <tr><td></td><th>LH <asp:Label ID="lblOpLH" runat="server" /></th><th>RH <asp:Label ID="lblOpRH" runat="server" /></th></tr>
        <tr><td>Parte</td><td><asp:Label ID="lblParteLH" runat="server" /></td><td><asp:Label ID="lblParteRH" runat="server" /></td></tr>
        <tr><td>Cliente</td><td><asp:Label ID="lblClienteLH" runat="server" /></td><td><asp:Label ID="lblClienteRH" runat="server" /></td></tr>
        <tr><td>Descripción</td><td><asp:Label ID="lblDescripcionLH" runat="server" /></td><td><asp:Label ID="lblDescripcionRH" runat="server" /></td></tr>
        <tr><td>Cantidad programada</td><td><asp:Label ID="lblCantidadProgramadaLH" runat="server" /></td><td><asp:Label ID="lblCantidadProgramadaRH" runat="server" /></td></tr>
        <tr><td>Unidad de empaque</td><td><asp:Label ID="lblUniEmpaqueLH" runat="server" /></td><td><asp:Label ID="lblUniEmpaqueRH" runat="server" /></td></tr>
        <tr><td>NG</td><td><asp:Label ID="lblNgLH" runat="server" /></td><td><asp:Label ID="lblNgRH" runat="server" /></td></tr>
        <tr><td>OK</td><td><asp:Label ID="lblOkLH" runat="server" /></td><td><asp:Label ID="lblOkRH" runat="server" /></td></tr>
        <tr><td>Tiempo de ciclo</td><td><asp:Label ID="lblTiempoLH" runat="server" /></td><td><asp:Label ID="lblTiempoRH" runat="server" /></td></tr>
        <tr><td>Etiquetas impresas</td><td><asp:Label ID="lblEtiqImpresasLH" runat="server" /></td><td><asp:Label ID="lblEtiqImpresasRH" runat="server" /></td></tr>
        <tr><td>Completas</td><td><asp:Label ID="lblBienLH" runat="server" /></td><td><asp:Label ID="lblBienRH" runat="server" /></td></tr>
        <tr><td>Canceladas</td><td><asp:Label ID="lblCanceladasLH" runat="server" /></td><td><asp:Label ID="lblCanceladasRH" runat="server" /></td></tr>
        <tr><td>Incompletas</td><td><asp:Label ID="lblIncompletasLH" runat="server" /></td><td><asp:Label ID="lblIncompletasRH" runat="server" /></td></tr>
    </table>
    <h3>Scrap</h3>
    <asp:RadioButtonList ID="rblScraps" runat="server" ClientIDMode="Static" RepeatDirection="Horizontal" />
    <asp:DropDownList ID="ddlScraps" runat="server" ClientIDMode="Static" OnSelectedIndexChanged="ddlScraps_SelectedIndexChanged" />
    <input type="text" id="txtScrap" />
    <input type="button" value="Guardar scrap" onclick="guardar('uno', 'rblScraps', '<%: HttpUtility.JavaScriptStringEncode(ops) %>', 'txtScrap', 'ddlScraps');" />
    <h3>Tiempo muerto</h3>
    <asp:RadioButtonList ID="rblTimeOut" runat="server" RepeatDirection="Horizontal" />
    <asp:DropDownList ID="ddlTimeOut" runat="server" OnSelectedIndexChanged="ddlTimeOut_SelectedIndexChanged" />
    <h3>Rechazo</h3>
    <asp:RadioButtonList ID="rblRechazos" runat="server" ClientIDMode="Static" RepeatDirection="Horizontal" />
    <asp:DropDownList ID="ddlRechazos" runat="server" ClientIDMode="Static" OnSelectedIndexChanged="ddlRechazos_SelectedIndexChanged" />
    <input type="text" id="txtRechazo" />
    <input type="button" value="Guardar rechazo" onclick="guardar('tres', 'rblRechazos', '<%: HttpUtility.JavaScriptStringEncode(ops) %>', 'txtRechazo', 'ddlRechazos');" />
</asp:Content>
