<%@ Page Language="C#" MasterPageFile="~/Site.Master" CodeBehind="Insert.aspx.cs" Inherits="jalbeLia.Data.DynamicData.PageTemplates.Insert" %>
<asp:Content ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:DynamicDataManager ID="DynamicDataManager1" runat="server">
        <DataControls><asp:DataControlReference ControlID="DetailsView1" /></DataControls>
    </asp:DynamicDataManager>
    <h2>Add new entry to table <%= table.DisplayName %></h2>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <asp:DynamicValidator ID="DetailsViewValidator" runat="server" ControlToValidate="DetailsView1" Display="None" />
    <asp:DetailsView ID="DetailsView1" runat="server" DataSourceID="DetailsDataSource" DefaultMode="Insert"
        OnItemCommand="DetailsView1_ItemCommand" OnItemInserted="DetailsView1_ItemInserted">
        <Fields>
            <asp:TemplateField>
                <InsertItemTemplate>
                    <asp:LinkButton runat="server" CommandName="Insert" Text="Insert" />
                    <asp:LinkButton runat="server" CommandName="Cancel" Text="Cancel" CausesValidation="false" />
                </InsertItemTemplate>
            </asp:TemplateField>
        </Fields>
    </asp:DetailsView>
    <asp:EntityDataSource ID="DetailsDataSource" runat="server" EnableInsert="true" OnContextCreating="DataSource_ContextCreating" />
</asp:Content>
