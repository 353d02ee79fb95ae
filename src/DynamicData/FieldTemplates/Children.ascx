<%@ Control Language="C#" Inherits="System.Web.DynamicData.FieldTemplateUserControl" %>
<%-- The child table's list, kept to this row's children. --%>
<asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl='<%# ChildrenPath %>' Text='<%# "View " + ChildrenColumn.ChildTable.DisplayName %>' />
