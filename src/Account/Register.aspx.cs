/*
 * Registration, reached from the sign-in page's Register link: the new user, signed in, continues
 * to the return address that the link carried, else to the home page.
 */
using System;
using System.Web.UI.WebControls;

namespace jalbeLia.Data.Account
{
    public partial class Register : System.Web.UI.Page
    {
        protected CreateUserWizard RegisterUser;

        protected void Page_Load(object sender, EventArgs e)
        {
            RegisterUser.ContinueDestinationPageUrl = Request.QueryString["ReturnUrl"] ?? "~/";
        }
    }
}
