/*
 * The parent row, picked from the parent table's rows; a nullable foreign key may be left unset.
 */
using System;
using System.Collections.Specialized;
using System.Web.DynamicData;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace jalbeLia.Data.DynamicData.FieldTemplates
{
    /// <summary>
    /// Edits a foreign key through a drop-down that lists the parent table's rows.
    /// </summary>
    public class ForeignKey_EditField : FieldTemplateUserControl
    {
        protected DropDownList DropDownList1;

        protected override void OnDataBinding(EventArgs e)
        {
            base.OnDataBinding(e);
            // The list is filled only when it is empty. On later bindings the items already exist
            // and only the selection is reset, so the parent rows are never added twice.
            if (DropDownList1.Items.Count == 0)
            {
                // For a nullable key, the "[Not Set]" item is added first, with an empty value.
                if (!Column.IsRequired)
                    DropDownList1.Items.Add(new ListItem("[Not Set]", ""));
                PopulateListControl(DropDownList1);
            }
            // GetSelectedValueString gives the current key as text. If that parent is not in the
            // list, the default selection stays.
            var item = DropDownList1.Items.FindByValue(GetSelectedValueString());
            if (item != null)
                DropDownList1.SelectedValue = item.Value;
        }

        protected override void ExtractValues(IOrderedDictionary dictionary)
        {
            // ExtractForeignKey writes the chosen key string into the dictionary as the foreign
            // key value.
            ExtractForeignKey(dictionary, DropDownList1.SelectedValue);
        }

        public override Control DataControl
        {
            get { return DropDownList1; }
        }
    }
}
