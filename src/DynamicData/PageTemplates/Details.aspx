<%@ Page Language="C#" MasterPageFile="~/Site.Master" Inherits="jalbeLia.Data.DynamicData.PageTemplates.PageTemplate" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:DynamicDataManager ID="DynamicDataManager1" runat="server">
        <DataControls><asp:DataControlReference ControlID="DetailsView1" /></DataControls>
    </asp:DynamicDataManager>
    <h2>Entry from table <%= table.DisplayName %></h2>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <asp:DynamicValidator ID="DetailsViewValidator" runat="server" ControlToValidate="DetailsView1" Display="None" />
    <asp:DetailsView ID="DetailsView1" runat="server" DataSourceID="DetailsDataSource" OnItemDeleted="DetailsView1_ItemDeleted">
        <Fields>
            <asp:TemplateField>
                <ItemTemplate>
                    <asp:DynamicHyperLink runat="server" Action="Edit" Text="Edit" />
                    <asp:LinkButton runat="server" CommandName="Delete" Text="Delete" OnClientClick='return confirm("Delete this item?");' />
                </ItemTemplate>
            </asp:TemplateField>
        </Fields>
        <EmptyDataTemplate>No such item.</EmptyDataTemplate>
    </asp:DetailsView>
    <asp:EntityDataSource ID="DetailsDataSource" runat="server" EnableDelete="true" OnContextCreating="DataSource_ContextCreating" />
    <asp:QueryExtender TargetControlID="DetailsDataSource" runat="server"><asp:DynamicRouteExpression /></asp:QueryExtender>
    <p><asp:DynamicHyperLink runat="server" Action="List">Show all items</asp:DynamicHyperLink></p>
</asp:Content>
