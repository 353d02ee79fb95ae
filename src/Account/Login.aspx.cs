/*
 * Points the sign-in page's registration link at Register, carrying along any return address the
 * user arrived with.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace jalbeLia.Data.Account
{
    public partial class Login : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            RegisterHyperLink.NavigateUrl= "Register";
            // Very minor improvement to hint user to the right spot
            string returnUrl = HttpUtility.UrlEncode(this.Request.QueryString["ReturnUrl"]);
            // Encoding keeps the return address's own ? and & from splitting the Register query.
            if (!string.IsNullOrEmpty(returnUrl))
                RegisterHyperLink.NavigateUrl += "?ReturnUrl=" + returnUrl;
        }
    }
}
