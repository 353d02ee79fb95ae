<%@ Control Language="C#" Inherits="System.Web.DynamicData.FieldTemplateUserControl" %>
<%-- The linked rows, each linked to its details; the collection loads lazily through the row's proxy. --%>
<asp:Repeater ID="Repeater1" runat="server" DataSource='<%# Column.EntityTypeProperty.GetValue(Row is System.ComponentModel.ICustomTypeDescriptor ? ((System.ComponentModel.ICustomTypeDescriptor)Row).GetPropertyOwner(null) : Row, null) %>'>
    <ItemTemplate><asp:HyperLink runat="server" NavigateUrl='<%# ChildrenColumn.ChildTable.GetActionPath("Details", Container.DataItem) %>' Text='<%#: ChildrenColumn.ChildTable.GetDisplayString(Container.DataItem) %>' /></ItemTemplate>
    <SeparatorTemplate>, </SeparatorTemplate>
</asp:Repeater>
