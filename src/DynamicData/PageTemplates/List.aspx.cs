/*
 * A table's rows, a page at a time and sortable. A children link's route values (the parent's
 * foreign key) keep the list to that parent's rows, and are the defaults of a new row.
 */
using System;
using System.Web.DynamicData;
using System.Web.UI.WebControls;

namespace jalbeLia.Data.DynamicData.PageTemplates
{
    public class List : PageTemplate
    {
        protected GridView GridView1;
        protected EntityDataSource GridDataSource;

        protected void Page_Init(object sender, EventArgs e)
        {
            var values = table.GetColumnValuesFromRoute(Context);
            GridView1.SetMetaTable(table, values);
            foreach (var value in values)
                GridDataSource.WhereParameters.Add(value.Key, Convert.ToString(value.Value));
        }
    }
}
