/*
 * A stored picture, inline, at the width and height that the column's ImageFormat gives.
 */
using System;
using System.Web.DynamicData;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Web.DynamicData.Handlers;

namespace jalbeLia.Data.DynamicData.FieldTemplates
{
    /// <summary>
    /// Shows a byte-array column as an image embedded in the page.
    /// </summary>
    public class ImageField : FieldTemplateUserControl
    {
        protected Image Image1;

        protected override void OnDataBinding(EventArgs e)
        {
            base.OnDataBinding(e);
            var picture = FieldValue as byte[];
            // A null value, or one that is not a byte array, hides the image and returns early, so
            // no size is set.
            Image1.Visible = picture != null;
            if (picture == null)
                return;
            // A data URI carries the bytes inside the page, so no separate request is made. Base64
            // adds about a third: a 2048-byte picture becomes 2732 characters.
            Image1.ImageUrl = "data:image;base64," + Convert.ToBase64String(picture);
            var format = (ImageFormatAttribute)Column.Attributes[typeof(ImageFormatAttribute)];
            // If the column has no ImageFormatAttribute, the control's width and height are left
            // unchanged.
            if (format != null)
            {
                Image1.Width = format.Width;
                Image1.Height = format.Height;
            }
        }

        public override Control DataControl
        {
            get { return Image1; }
        }
    }
}
