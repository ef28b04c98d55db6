using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Draberio.Web.Classes;

namespace Draberio.Web
{
    public partial class Master : System.Web.UI.MasterPage
    {
        /// <summary>
        /// Shows the latest message in the message popup, then clears the list so it shows only in
        /// this response. A redirect ends the request before this runs, so messages added before it
        /// show on the page it leads to.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            var messages = ((BasePage)Page).Messages;
            if (messages.Count > 0)
            {
                lblMessageTitle.Text = messages[messages.Count - 1].Title;
                lblMessageBody.Text = messages[messages.Count - 1].Body;
                mpeMessage.Show();
                messages.Clear();
            }
        }
    }
}
