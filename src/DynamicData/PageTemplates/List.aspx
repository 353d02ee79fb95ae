<%@ Page Language="C#" MasterPageFile="~/Site.Master" CodeBehind="List.aspx.cs" Inherits="jalbeLia.Data.DynamicData.PageTemplates.List" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:DynamicDataManager ID="DynamicDataManager1" runat="server">
        <DataControls><asp:DataControlReference ControlID="GridView1" /></DataControls>
    </asp:DynamicDataManager>
    <h2><%= table.DisplayName %></h2>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <asp:DynamicValidator ID="GridViewValidator" runat="server" ControlToValidate="GridView1" Display="None" />
    <asp:GridView ID="GridView1" runat="server" DataSourceID="GridDataSource" AllowPaging="true" AllowSorting="true" PageSize="20">
        <Columns>
            <asp:TemplateField>
                <ItemTemplate>
                    <asp:DynamicHyperLink runat="server" Action="Edit" Text="Edit" />
                    <asp:LinkButton runat="server" CommandName="Delete" Text="Delete" OnClientClick='return confirm("Delete this item?");' />
                    <asp:DynamicHyperLink runat="server" Text="Details" />
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
        <EmptyDataTemplate>There are no items in this table.</EmptyDataTemplate>
    </asp:GridView>
    <asp:EntityDataSource ID="GridDataSource" runat="server" EnableDelete="true" AutoGenerateWhereClause="true" OnContextCreating="DataSource_ContextCreating" />
    <p><asp:DynamicHyperLink runat="server" Action="Insert">Insert new item</asp:DynamicHyperLink></p>
</asp:Content>
