/*
 * A text box for strings, and for whole numbers, decimals and dates, which fall back to Text: the
 * compare validator checks the value's type, the required one a column that allows no null.
 */
using System;
using System.Collections.Specialized;
using System.Web.DynamicData;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace jalbeLia.Data.DynamicData.FieldTemplates
{
    public class Text_EditField : FieldTemplateUserControl
    {
        protected TextBox TextBox1;
        protected RequiredFieldValidator RequiredFieldValidator1;
        protected CompareValidator CompareValidator1;
        protected DynamicValidator DynamicValidator1;

        protected void Page_Load(object sender, EventArgs e)
        {
            SetUpValidator(RequiredFieldValidator1);
            SetUpValidator(CompareValidator1);
            SetUpValidator(DynamicValidator1);
        }

        protected override void ExtractValues(IOrderedDictionary dictionary)
        {
            dictionary[Column.Name] = ConvertEditedValue(TextBox1.Text);
        }

        public override Control DataControl
        {
            get { return TextBox1; }
        }
    }
}
