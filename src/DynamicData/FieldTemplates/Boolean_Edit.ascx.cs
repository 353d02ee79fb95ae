/*
 * Yes or no; a nullable column may also be left unset.
 */
using System;
using System.Collections.Specialized;
using System.Web.DynamicData;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace jalbeLia.Data.DynamicData.FieldTemplates
{
    /// <summary>
    /// Edits a true/false column through a drop-down. An item with an empty value stands for an
    /// unset value.
    /// </summary>
    public class Boolean_EditField : FieldTemplateUserControl
    {
        protected DropDownList DropDownList1;

        protected override void OnDataBinding(EventArgs e)
        {
            base.OnDataBinding(e);
            // A required column loses the empty-valued choice, so the user has to pick yes or no.
            if (Column.IsRequired)
                DropDownList1.Items.Remove(DropDownList1.Items.FindByValue(""));
            // Convert.ToString gives "True", "False", or an empty string for null. The item with
            // that value is selected; if none matches, the list keeps its default selection.
            var item = DropDownList1.Items.FindByValue(Convert.ToString(FieldValue));
            if (item != null)
                DropDownList1.SelectedValue = item.Value;
        }

        protected override void ExtractValues(IOrderedDictionary dictionary)
        {
            // ConvertEditedValue applies the column's conversion rules to the selected value's
            // text before it is stored under the column's name.
            dictionary[Column.Name] = ConvertEditedValue(DropDownList1.SelectedValue);
        }

        public override Control DataControl
        {
            get { return DropDownList1; }
        }
    }
}
