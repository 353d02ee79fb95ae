/*
 * A new row of the route's table, its fields filled from the route values that a list passed on.
 */
using System;
using System.Web.DynamicData;
using System.Web.UI.WebControls;

namespace jalbeLia.Data.DynamicData.PageTemplates
{
    public class Insert : PageTemplate
    {
        protected DetailsView DetailsView1;

        protected void Page_Init(object sender, EventArgs e)
        {
            DetailsView1.SetMetaTable(table, table.GetColumnValuesFromRoute(Context));
        }
    }
}
