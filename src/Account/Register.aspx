<%@ Page Language="C#" CodeBehind="Register.aspx.cs" Inherits="jalbeLia.Data.Account.Register" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Register</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:CreateUserWizard ID="RegisterUser" runat="server" />
    </form>
</body>
</html>
