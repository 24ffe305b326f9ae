<%@ Page Title="Inyección" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Contact.aspx.cs" Inherits="WebApplication1.Contact" %>

<asp:Content runat="server" ContentPlaceHolderID="HeadContent">
    <script src="<%: ResolveUrl("~/Scripts/ordenes.js") %>"></script>
</asp:Content>
<asp:Content runat="server" ContentPlaceHolderID="MainContent">
    <h2>Inyección</h2>
    <h3>Máquina 1 (IMMA01003001)</h3>
    <asp:GridView ID="GridView1" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="maquinaUno" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView1');" />
    <h3>Máquina 2 (IMMB01504002)</h3>
    <asp:GridView ID="GridView2" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="maquinaDos" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView2');" />
    <h3>Máquina 3 (IMMC05506003)</h3>
    <asp:GridView ID="GridView3" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="maquinaTres" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView3');" />
    <h3>Máquina 4 (IMMD00282004)</h3>
    <asp:GridView ID="GridView4" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="maquinaCuatro" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView4');" />
    <h3>Máquina 5 (IMME00282005)</h3>
    <asp:GridView ID="GridView5" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="maquinaCinco" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView5');" />
    <h3>Máquina 6 (IMMF00853006)</h3>
    <asp:GridView ID="GridView6" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="maquinaSeis" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView6');" />
    <h3>Máquina 7 (IMMG01354007)</h3>
    <asp:GridView ID="GridView7" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="maquinaSiete" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView7');" />
    <h3>Máquina 8 (IMMH02005008)</h3>
    <asp:GridView ID="GridView8" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="maquinaOcho" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView8');" />
    <h3>Máquina 9 (IMMA01003009)</h3>
    <asp:GridView ID="GridView9" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="maquinaOnce" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView9');" />
    <h3>Máquina 10 (IMMI07708010)</h3>
    <asp:GridView ID="GridView10" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="maquinaDoce" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView10');" />
    <h3>Máquina 11 (IMMJ01654511)</h3>
    <asp:GridView ID="GridView11" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="maquinaCatorce" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView11');" />
    <h3>Máquina 12 (IMMK10009512)</h3>
    <asp:GridView ID="GridView12" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="maquinaQuince" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView12');" />
    <h3>Máquina 13 (IMML01855014)</h3>
    <asp:GridView ID="GridView13" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="maquinaDieciseis" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView13');" />
    <h3>Máquina 14 (BMM02205015)</h3>
    <asp:GridView ID="GridView14" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="maquinaDiecisiete" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView14');" />
    <h3>Máquina 15 (IMMM02405016)</h3>
    <asp:GridView ID="GridView15" runat="server" ClientIDMode="Static" EmptyDataText="Sin órdenes liberadas">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate><input type="checkbox" value="<%# Eval("No_") %>" /></ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Button ID="maquinaDieciocho" runat="server" Text="Ver orden" OnClientClick="return abrirOrdenes('GridView15');" />
</asp:Content>
