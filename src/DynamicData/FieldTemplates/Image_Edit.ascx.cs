/*
 * A file upload that replaces the stored picture; with no file chosen the picture stays.
 */
using System.Collections.Specialized;
using System.Web.DynamicData;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace jalbeLia.Data.DynamicData.FieldTemplates
{
    public class Image_EditField : FieldTemplateUserControl
    {
        protected FileUpload FileUpload1;

        protected override void ExtractValues(IOrderedDictionary dictionary)
        {
            if (FileUpload1.HasFile)
                dictionary[Column.Name] = FileUpload1.FileBytes;
        }

        public override Control DataControl
        {
            get { return FileUpload1; }
        }
    }
}
