/*
 * A check box for each row of the other table, checked where it is linked to this row; the links
 * are saved with the row, in the context that saves it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Web.DynamicData;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace jalbeLia.Data.DynamicData.FieldTemplates
{
    /// <summary>
    /// Edits a many-to-many navigation as a check box list. The list is filled when the page binds,
    /// and changes are applied when the data source saves.
    /// </summary>
    public class ManyToMany_EditField : FieldTemplateUserControl
    {
        protected CheckBoxList CheckBoxList1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The cast requires the nearest data source control to be an EntityDataSource. Page
            // objects are rebuilt for every request, so the handlers are attached again on each
            // load.
            var dataSource = (EntityDataSource)this.FindDataSourceControl();
            dataSource.Updating += SaveLinks;
            dataSource.Inserting += SaveLinks;
        }

        protected override void OnDataBinding(EventArgs e)
        {
            base.OnDataBinding(e);
            var table = ChildrenColumn.ChildTable;
            // The row may arrive wrapped in a type descriptor. GetPropertyOwner(null) unwraps it
            // to the entity, whose navigation property can then be read.
            var row = Row is ICustomTypeDescriptor ? ((ICustomTypeDescriptor)Row).GetPropertyOwner(null) : Row;
            // With no row, nothing starts checked. Otherwise the current links become primary-key
            // strings for comparison.
            var linked = row == null ? new string[0]
                : ((IEnumerable)Column.EntityTypeProperty.GetValue(row, null)).Cast<object>().Select(table.GetPrimaryKeyString).ToArray();
            // Each row of the other table becomes an item, labelled with its display string and
            // valued by its key. For example, with rows 1, 2 and 3 and a link to 2, only item "2"
            // is checked.
            foreach (var other in table.GetQuery())
            {
                var key = table.GetPrimaryKeyString(other);
                CheckBoxList1.Items.Add(new ListItem(table.GetDisplayString(other), key) { Selected = linked.Contains(key) });
            }
        }

        void SaveLinks(object sender, EntityDataSourceChangingEventArgs e)
        {
            var table = ChildrenColumn.ChildTable;
            // In edit mode the collection is loaded from the store first, so the existing links
            // are known before they are compared.
            if (Mode == DataBoundControlMode.Edit)
                e.Context.LoadProperty(e.Entity, Column.Name);
            // Using dynamic lets Add and Remove be called on the collection whatever its element
            // type.
            dynamic links = Column.EntityTypeProperty.GetValue(e.Entity, null);
            var linked = ((IEnumerable)links).Cast<object>().ToList();
            // Candidates are queried through the saving context, so any entity that is added comes
            // from that same context.
            foreach (dynamic other in table.GetQuery(e.Context))
            {
                var item = CheckBoxList1.Items.FindByValue(table.GetPrimaryKeyString((object)other));
                // Rows that have no matching check box are left as they are.
                if (item == null)
                    continue;
                var isLinked = linked.Any(l => table.GetPrimaryKeyString(l) == item.Value);
                // Only differences are applied. For example, links {1,2} with boxes 2 and 3
                // checked remove 1, add 3, and leave 2 untouched.
                if (item.Selected && !isLinked)
                    links.Add(other);
                else if (!item.Selected && isLinked)
                    links.Remove(other);
            }
        }

        public override Control DataControl
        {
            get { return CheckBoxList1; }
        }
    }
}
