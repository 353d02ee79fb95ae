<%@ Control Language="C#" CodeBehind="Text_Edit.ascx.cs" Inherits="jalbeLia.Data.DynamicData.FieldTemplates.Text_EditField" %>
<asp:TextBox ID="TextBox1" runat="server" Text='<%# FieldValueEditString %>' />
<asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="TextBox1" Display="Static" Enabled="false" />
<asp:CompareValidator ID="CompareValidator1" runat="server" ControlToValidate="TextBox1" Display="Static" Enabled="false" />
<asp:DynamicValidator ID="DynamicValidator1" runat="server" ControlToValidate="TextBox1" Display="Static" />
