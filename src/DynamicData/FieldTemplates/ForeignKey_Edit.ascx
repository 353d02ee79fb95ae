<%@ Control Language="C#" CodeBehind="ForeignKey_Edit.ascx.cs" Inherits="jalbeLia.Data.DynamicData.FieldTemplates.ForeignKey_EditField" %>
<asp:DropDownList ID="DropDownList1" runat="server" />
