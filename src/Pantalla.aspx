<%@ Page Title="Inicio" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="Pantalla.aspx.cs" Inherits="WebApplication1.Pantalla" %>

<asp:Content runat="server" ContentPlaceHolderID="MainContent">
    <h2>Órdenes de producción</h2>
    <p>Elige el área: <a runat="server" href="~/About.aspx">Ensambles</a> o <a runat="server" href="~/Contact.aspx">Inyección</a>.</p>
</asp:Content>
