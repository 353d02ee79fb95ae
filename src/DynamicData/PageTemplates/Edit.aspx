<%@ Page Language="C#" MasterPageFile="~/Site.Master" Inherits="jalbeLia.Data.DynamicData.PageTemplates.PageTemplate" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:DynamicDataManager ID="DynamicDataManager1" runat="server">
        <DataControls><asp:DataControlReference ControlID="DetailsView1" /></DataControls>
    </asp:DynamicDataManager>
    <h2>Edit entry from table <%= table.DisplayName %></h2>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <asp:DynamicValidator ID="DetailsViewValidator" runat="server" ControlToValidate="DetailsView1" Display="None" />
    <asp:DetailsView ID="DetailsView1" runat="server" DataSourceID="DetailsDataSource" DefaultMode="Edit"
        OnItemCommand="DetailsView1_ItemCommand" OnItemUpdated="DetailsView1_ItemUpdated">
        <Fields>
            <asp:TemplateField>
                <EditItemTemplate>
                    <asp:LinkButton runat="server" CommandName="Update" Text="Update" />
                    <asp:LinkButton runat="server" CommandName="Cancel" Text="Cancel" CausesValidation="false" />
                </EditItemTemplate>
            </asp:TemplateField>
        </Fields>
        <EmptyDataTemplate>No such item.</EmptyDataTemplate>
    </asp:DetailsView>
    <asp:EntityDataSource ID="DetailsDataSource" runat="server" EnableUpdate="true" OnContextCreating="DataSource_ContextCreating" />
    <asp:QueryExtender TargetControlID="DetailsDataSource" runat="server"><asp:DynamicRouteExpression /></asp:QueryExtender>
</asp:Content>
