<%@ Control Language="C#" CodeBehind="Image.ascx.cs" Inherits="jalbeLia.Data.DynamicData.FieldTemplates.ImageField" %>
<asp:Image ID="Image1" runat="server" />
