/*
 * Code-behind fields for the master page's controls, filled by ASP.NET from markup elements with
 * matching ids: two placeholders, a form and two linked images.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace jalbeLia.Data
{
    /// <summary>
    /// This is the master page for the website.
    /// </summary>
    public class Site : System.Web.UI.MasterPage
    {
        protected ContentPlaceHolder head;
        protected HtmlAnchor A2;
        protected HtmlImage Img2;
        protected HtmlAnchor A1;
        protected HtmlImage Img1;
        protected HtmlForm form1;
        protected ContentPlaceHolder ContentPlaceHolder1;
    }
}
