/*
 * Stand-in for Microsoft.Web.DynamicData.Handlers.ImageFormatAttribute, which no package registry
 * serves: the width and height at which the Image field template shows a column's picture.
 */
using System;

namespace Microsoft.Web.DynamicData.Handlers
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ImageFormatAttribute : Attribute
    {
        public ImageFormatAttribute(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; private set; }
        public int Height { get; private set; }
    }
}
