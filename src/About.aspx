<%@ Page Title="Ensambles" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="About.aspx.cs" Inherits="WebApplication1.About" %>

<asp:Content runat="server" ContentPlaceHolderID="HeadContent">
    <script src="<%: ResolveUrl("~/Scripts/ordenes.js") %>"></script>
</asp:Content>
<asp:Content runat="server" ContentPlaceHolderID="MainContent">
    <h2>Ensambles</h2>
    <asp:Label ID="lblOp" runat="server" />
    <h3>338 (LSEPSTM004, LSEQSTM005)</h3>
    <asp:GridView ID="GridView1" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="btnTres" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView1');" />
    <h3>Golf (LSE0STM019, LSE0STM020)</h3>
    <asp:GridView ID="GridView2" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="Golf" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView2');" />
    <h3>Aleta (LSETULT01)</h3>
    <asp:GridView ID="GridView3" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="Aleta" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView3');" />
    <h3>Jetta (LSE0TOR006)</h3>
    <asp:GridView ID="GridView4" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="Jetta" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView4');" />
    <h3>Support (LSESTOR02)</h3>
    <asp:GridView ID="GridView5" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="Support" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView5');" />
    <h3>Nissan (LSE0STM020/EN)</h3>
    <asp:GridView ID="GridView6" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="Nissan" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView6');" />
</asp:Content>
