<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="Ex._05.Index" %>
<!DOCTYPE html>
<html>
<head>
    <title>Employees</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Repeater ID="Repeater" runat="server">
            <ItemTemplate>
                <p><%# Eval("FirstName") %> <%# Eval("LastName") %></p>
            </ItemTemplate>
        </asp:Repeater>
    </form>
</body>
</html>
