<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GuardarDatos.aspx.cs" Inherits="WebApplication1.Catalogo.GuardarDatos" %>

<!DOCTYPE html>
<html lang="es">
<head id="Head1" runat="server">
    <title>Guardar datos</title>
</head>
<body>
    <form id="formID" runat="server">
    </form>
</body>
</html>
