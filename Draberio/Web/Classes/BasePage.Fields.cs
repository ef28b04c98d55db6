/*
 * Backing state for the login flag, the cached signed-in user and the cached message list, all
 * read through properties.
 */
using System.Collections.Generic;
using Draberio.DataModel;

namespace Draberio.Web.Classes
{
    public partial class BasePage
    {
        #region Private Variables

        private bool _pageRequiresLogin = true;
        private UserModel _currentUser = null;
        private List<Draberio.UI.Message> _messages = null;

        #endregion Private Variables
    }
}
