<%@ Control Language="C#" CodeBehind="Boolean_Edit.ascx.cs" Inherits="jalbeLia.Data.DynamicData.FieldTemplates.Boolean_EditField" %>
<asp:DropDownList ID="DropDownList1" runat="server">
    <asp:ListItem Value="" Text="" />
    <asp:ListItem Value="True" Text="Yes" />
    <asp:ListItem Value="False" Text="No" />
</asp:DropDownList>
