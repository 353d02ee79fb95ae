<%@ Control Language="C#" CodeBehind="Image_Edit.ascx.cs" Inherits="jalbeLia.Data.DynamicData.FieldTemplates.Image_EditField" %>
<asp:FileUpload ID="FileUpload1" runat="server" />
