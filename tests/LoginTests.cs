/*
 * Checks that the sign-in page's Register link carries the request's ReturnUrl, and that the link
 * is plain when there is none. LoginPage runs a whole page request on a hand-built HttpContext
 * that discards its output, then reads the link's NavigateUrl.
 */
using System.IO;
using System.Web;
using System.Web.UI.WebControls;
using Xunit;

namespace jalbeLia.Data.Tests
{
    public class LoginTests
    {
        class LoginPage : Account.Login
        {
            /// <summary>
            /// No markup builds this page's controls, so the link the page code sets is created
            /// here.
            /// </summary>
            public LoginPage() { RegisterHyperLink = new HyperLink(); }

            public string RegisterUrl(string query)
            {
                ProcessRequest(new HttpContext(new HttpRequest("Login.aspx", "http://localhost/Account/Login.aspx", query), new HttpResponse(TextWriter.Null)));
                return RegisterHyperLink.NavigateUrl;
            }
        }

        [Fact]
        public void RegisterLinkCarriesTheReturnUrlEncoded()
        {
            // The query holds the address encoded once, and the link must carry it encoded again,
            // with lowercase escapes such as %2f and %3f.
            Assert.Equal("Register?ReturnUrl=%2fSchoolCourses%2fList.aspx%3fa%3d1%26b%3d2",
                new LoginPage().RegisterUrl("ReturnUrl=" + HttpUtility.UrlEncode("/SchoolCourses/List.aspx?a=1&b=2")));
        }

        [Fact]
        public void RegisterLinkWithoutReturnUrlIsRegister()
        {
            Assert.Equal("Register", new LoginPage().RegisterUrl(""));
        }
    }
}
