/*
 * What the four page templates share: the table that the route names, the context that their
 * EntityDataSource gets from it, and the way back to the table's list once a change has gone
 * through.
 */
using System;
using System.Data.Objects;
using System.Web.DynamicData;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace jalbeLia.Data.DynamicData.PageTemplates
{
    public class PageTemplate : Page
    {
        protected MetaTable table;

        protected override void OnInit(EventArgs e)
        {
            table = DynamicDataRouteHandler.GetRequestMetaTable(Context);
            base.OnInit(e);
        }

        /// <summary>
        /// Dynamic Data knows the context only as ObjectContext, which EntityDataSource cannot make
        /// by itself: it gets the one that Global registered.
        /// </summary>
        protected void DataSource_ContextCreating(object sender, EntityDataSourceContextCreatingEventArgs e)
        {
            e.Context = (ObjectContext)table.CreateContext();
        }

        protected void DetailsView1_ItemCommand(object sender, DetailsViewCommandEventArgs e)
        {
            if (e.CommandName == DataControlCommands.CancelCommandName)
                Response.Redirect(table.ListActionPath);
        }

        protected void DetailsView1_ItemDeleted(object sender, DetailsViewDeletedEventArgs e)
        {
            GoToList(e.Exception);
        }

        protected void DetailsView1_ItemUpdated(object sender, DetailsViewUpdatedEventArgs e)
        {
            GoToList(e.Exception);
        }

        protected void DetailsView1_ItemInserted(object sender, DetailsViewInsertedEventArgs e)
        {
            GoToList(e.Exception);
        }

        // A failed change stays on the page, where the DynamicValidator shows why.
        void GoToList(Exception exception)
        {
            if (exception == null)
                Response.Redirect(table.ListActionPath);
        }
    }
}
