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
    }
}
