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
        /// Shows the latest message in the message popup. Its OK button posts back, and BasePage
        /// clears the messages on every postback, so the popup stays closed after it.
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
            }
        }
    }
}
