<%@ Page Language="C#" CodeBehind="Login.aspx.cs" Inherits="jalbeLia.Data.Account.Login" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Log in</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Login ID="Login1" runat="server" />
        <p><asp:HyperLink ID="RegisterHyperLink" runat="server">Register</asp:HyperLink> if you don't have an account.</p>
    </form>
</body>
</html>
