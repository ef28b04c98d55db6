/*
 * Gives user controls the hosting page's signed-in user. The hosting page must derive from
 * BasePage for the cast to succeed.
 */
using Draberio.DataModel;
using System.Web.UI;

namespace Draberio.Web.Classes
{
    public class BaseUserControl : System.Web.UI.UserControl
    {
        internal UserModel CurrentUser { get { return ((Draberio.Web.Classes.BasePage)this.Page).CurrentUser; } set { ((Draberio.Web.Classes.BasePage)this.Page).CurrentUser = value; } }
    }
}
