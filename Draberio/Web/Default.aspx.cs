/*
 * Start page that needs no login and forwards each request to the home page.
 */
using Draberio.Web.Classes;
using System;

namespace Draberio.Web
{
    public partial class Default : Draberio.Web.Classes.BasePage
    {
        protected override void OnInit(EventArgs e)
        {
            // Must be false because failed login checks send visitors here, and a true value would
            // redirect the page to itself.
            PageRequiresLogin = false;

            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            string relativeUrl = "~/Pages/Home.aspx";

            // Passing false lets this request finish normally instead of ending at the redirect.
            Response.Redirect(relativeUrl, false);
        }
    }
}
