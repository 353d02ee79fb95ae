<%@ Control Language="C#" CodeBehind="ManyToMany_Edit.ascx.cs" Inherits="jalbeLia.Data.DynamicData.FieldTemplates.ManyToMany_EditField" %>
<asp:CheckBoxList ID="CheckBoxList1" runat="server" RepeatColumns="3" />
