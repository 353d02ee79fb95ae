<%@ Control Language="C#" Inherits="System.Web.DynamicData.FieldTemplateUserControl" %>
<%-- The parent row's display column, linked to its details. --%>
<asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl='<%# ForeignKeyPath %>'
    Text='<%# FormatFieldValue(FieldValue == null ? ForeignKeyColumn.GetForeignKeyString(Row) : ForeignKeyColumn.ParentTable.GetDisplayString(FieldValue)) %>' />
