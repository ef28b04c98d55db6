using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;

namespace Draberio
{
    public partial class Global : HttpApplication
    {
        /// <summary>
        /// ASP.NET binds these handlers by name. They do nothing here, so startup, shutdown, errors
        /// and sessions get default handling.
        /// </summary>
        void Application_Start(object sender, EventArgs e)
        {
            // Code that runs on application start
        }

        void Application_End(object sender, EventArgs e)
        {
            //  Code that runs on application shutdown
        }

        void Application_Error(object sender, EventArgs e)
        {
            // Code that runs when an unhandled error occurs
        }

        #region "Session Events"

        void Session_Start(object sender, EventArgs e)
        {
            // Code that runs when a new session is started
        }

        void Session_End(object sender, EventArgs e)
        {
            // Code that runs when a session ends.
            // Note: The Session_End event is raised only when the sessionstate mode
            // is set to InProc in the Web.config file. If session mode is set to StateServer
            // or SQLServer, the event is not raised.
        }

        #endregion "Session Events"
    }
}
