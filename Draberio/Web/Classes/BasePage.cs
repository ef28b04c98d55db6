/*
 * Base class for site pages that keeps the signed-in user and pending popup messages in session
 * state. When a page needs login and no user is found, it sends the visitor to the start page.
 * Messages added before a redirect stay in session and are shown on a later response.
 */
using Draberio.DataController;
using Draberio.DataModel;
using Draberio.UI;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;

namespace Draberio.Web.Classes
{
    public partial class BasePage : System.Web.UI.Page
    {
        #region Properties

        internal bool PageRequiresLogin
        {
            get { return _pageRequiresLogin; }
            set { _pageRequiresLogin = value; }
        }

        internal UserModel CurrentUser
        {
            get
            {
                // Session is read only while the cached field is null, so a missing user is looked
                // up again on every access.
                if (_currentUser == null && Session != null)
                {
                    _currentUser = (UserModel)Session["CURRENTUSER"];

                    if (_currentUser == null && PageRequiresLogin)
                    {
                        //We have no current user and this page requires login

                        //Redirect to start page
                        GoToStartPage();
                    }
                }
                return _currentUser;
            }
            set
            {
                // Session is written only when the value changes. The login check runs either way,
                // so setting null on a page that needs login redirects.
                if (_currentUser != value)
                {
                    _currentUser = value;
                    Session["CURRENTUSER"] = _currentUser;
                }

                //If the current user is null when he shouldn't then send him to the login page
                HandleInvalidUser();
            }
        }

        public List<Draberio.UI.Message> Messages
        {
            get
            {
                if (_messages == null)
                {
                    _messages = (List<Message>)Session["MESSAGES"];

                    if (_messages == null)
                        _messages = new List<UI.Message>();

                    // Writing back through the setter puts this list in session, so messages added
                    // now are kept for later requests.
                    Messages = _messages;
                }
                return _messages;
            }
            set
            {
                Session["MESSAGES"] = value;
            }
        }


        #endregion Properties

        #region Init

        protected override void OnInit(EventArgs e)
        {
            // A postback drops messages left from the previous response before new ones are added.
            if (this.IsPostBack)
            {
                Messages.Clear();
            }

            base.OnInit(e);

            // This check runs after base.OnInit, so a subclass must set PageRequiresLogin before
            // calling base.OnInit.
            HandleInvalidUser();
        }

        #endregion Init

        #region HandleInvalidUser

        private void HandleInvalidUser()
        {
            // Redirects only when there is no user and the page needs login. Reading CurrentUser
            // here may already redirect on its own.
            if (!(CurrentUser != null || !PageRequiresLogin))
            {
                GoToStartPage();
            }
        }

        #endregion HandleInvalidUser

        #region GoToStartPage

        private void GoToStartPage()
        {
            // This overload ends the request, so no code after the redirect runs.
            Response.Redirect("~/Default.aspx");
        }

        #endregion GoToStartPage

        #region OnLoad

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #endregion OnLoad

        #region OnPreRender

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
        }

        #endregion OnPreRender

        #region Render

        protected override void Render(HtmlTextWriter writer)
        {
            base.Render(writer);

            // Runs after the markup is written, and a redirect that ended the request never
            // reaches it.
            UIController.ApplicationExit();
        }

        #endregion Render
    }
}
