/*
 * Banner control that shows either the login menu or a welcome line, and handles login,
 * registration and logout for the hosting page. It reads and writes the signed-in user and the
 * message list through the hosting page, which must derive from BasePage for its casts to succeed.
 * Results are reported as messages that the master page shows in its popup. Login and
 * existing-user registration redirect to the home page, so their messages appear there. A cookie
 * keeps the username for a month when the visitor asks to be remembered.
 */
using AjaxControlToolkit;
using Draberio.DataController;
using Draberio.DataModel;
using Draberio.UI;
using Draberio.UI.Enumeration;
using Draberio.Web.Classes;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Draberio.Web.UserControls
{
    public partial class Banner : System.Web.UI.UserControl
    {
        #region Init

        protected override void OnInit(EventArgs e)
        {
            //Wire Events
            lnkForgotPassword.Click += new EventHandler(lnkForgotPassword_Click);
            btnLogin.Click += new EventHandler(btnLogin_Click);
            btnRegister.Click += new EventHandler(btnRegister_Click);

            // Handlers are attached during init, before postback events are raised, so the button
            // clicks reach them.
            base.OnInit(e);
        }

        #endregion Init

        #region Page_Load

        protected void Page_Load(object sender, EventArgs e)
        {
            // The remembered username fills the login box when a page first loads.
            HttpCookie cookie = Request.Cookies["DRABERIOLOGIN"];
            // Filled only on the first load, so a username typed before a postback is not replaced
            // by the cookie value.
            if (!IsPostBack && cookie != null)
                txtLoginUsername.Text = cookie.Value;
        }

        #endregion Page_Load

        #region OnPreRender

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // Reading CurrentUser may redirect when the page needs login and nobody is signed in.
            UserModel user = ((BasePage)this.Page).CurrentUser;

            pnlMenuLogin.Visible = false;
            pnlMenuWelcome.Visible = false;
            if (user == null)
            {
                pnlMenuLogin.Visible = true;
            }
            else
            {
                pnlMenuWelcome.Visible = true;
            }

            // sessionCheck repeats the panel choice and also sets the welcome text from the user's
            // full name.
            sessionCheck();
        }

        #endregion OnPreRender

        #region btnRegister_Click

        private void btnRegister_Click(object sender, EventArgs e)
        {
            string firstName = txtFirstName.Text;
            string lastName = txtLastName.Text;
            string password = txtRegisterPassword.Text;
            DateTime? DoB;
            string email = txtEmailAdress.Text;
            // Gender becomes "M" or "F", or an empty string when neither button is checked.
            string gender = radMale.Checked ? "M" : radFemale.Checked ? "F" : "";

            BasePage currentPage = ((BasePage)this.Page);
            // Parses with the calendar extender's own format, so a date picked from the calendar
            // matches. A failed parse yields no value.
            DoB = Utilities.GetDateFromFormat(txtDateOfBirth.Text.Trim(), dateOfBirthExtender.Format);

            // The date is checked first, so when both the date and the email are invalid only the
            // date message is added.
            if (!DoB.HasValue)
            {
                string title = "Registration Failed...";
                string message = "The registration failed because the date of birth that you specified is invalid.<br/><br/>Please ensure that the date format is: yyyy-MM-dd";
                currentPage.Messages.Add(new UI.Message(EnumMessageOrigin.Application, title, message));
            }
            else if (Utilities.IsValidEmailAddress(email))
            {
                UserModel user = UIController.RegisterUser(firstName, lastName, password, DoB.Value, email, gender);

                if (user == null)
                {
                    //This means that the user already exists. But we will log him on anyway:
                    //pass the email and password to this function so it can return the user to us
                    user = UserController.GetUser(email, password);

                    // Only a matching password signs the visitor in. Otherwise just the failure
                    // message is added and the visitor stays signed out.
                    if (user != null)
                    {
                        currentPage.CurrentUser = user;
                        string title = "Registration Failed...";
                        string message = "The registration failed because an existing user with this email address and password already exists.  Since you already know the email address and password, we have saved you the trouble of logging on again and have directed you to your home page.";

                        currentPage.Messages.Add(new UI.Message(EnumMessageOrigin.Application, title, message));
                        // The message is already in session, so the home page shows it after this
                        // redirect ends the request.
                        Response.Redirect("~/Pages/Home.aspx");
                    }
                    else
                    {
                        string title = "Registration Failed...";
                        string message = "The registration failed because a user with this email address already exists.";

                        currentPage.Messages.Add(new UI.Message(EnumMessageOrigin.Application, title, message));
                    }
                }
                else
                {
                    string title = "Registration Succeeded...";
                    string message = "Your registration was a success.  You will shortly receive an email that contains instructions on validating your email address.  You have now been directed to your home page.";

                    currentPage.Messages.Add(new UI.Message(EnumMessageOrigin.Application, title, message));
                }

            }
            else
            {
                string title = "Registration Failed...";
                string message = "The registration failed because the email address that you have provided is not valid.";

                currentPage.Messages.Add(new UI.Message(EnumMessageOrigin.Application, title, message));
            }
        }

        #endregion btnRegister_Click

        #region lnkForgotPassword_Click

        private void lnkForgotPassword_Click(object sender, EventArgs e)
        {
        }

        #endregion lnkForgotPassword_Click

        #region btnLogin_Click

        /// <summary>
        /// This function sets the User property in the page
        /// </summary>
        protected void btnLogin_Click(object sender, EventArgs e)
        {
            doLogin();
        }

        protected void doLogin()
        {
            string userName = txtLoginUsername.Text;
            string password = txtLoginPassword.Text;

            UserModel user = UserController.GetUser(userName, password);

            BasePage currentPage = ((BasePage)this.Page);
            //Set Cookie
            if (user != null)
            {
                // Setting CurrentUser stores the user in session for later requests.
                currentPage.CurrentUser = user;
                //Glean Cookie
                HttpCookie cookie = Request.Cookies["DRABERIOLOGIN"];

                // Example: checked with no cookie yet, a new cookie gets the username and, below,
                // an expiry one month out. Unchecked with an existing cookie, its expiry becomes
                // now so the browser drops it. Unchecked with no cookie, nothing is sent.
                if (chkRememberUsername.Checked)
                {
                    if (cookie == null)
                    {
                        cookie = new HttpCookie("DRABERIOLOGIN");
                    }
                    cookie.Value = txtLoginUsername.Text;
                }
                else
                {
                    if (cookie != null)
                    {
                        cookie.Expires = DateTime.Now;
                    }
                }

                if (cookie != null)
                {
                    if (chkRememberUsername.Checked)
                    {
                        //Remember the specified username for 1 month
                        cookie.Expires = DateTime.Now.AddMonths(1);
                    }
                    // Adding the cookie to the response sends its new value or expiry to the
                    // browser.
                    Response.Cookies.Add(cookie);
                }

                Response.Redirect("~/Pages/Home.aspx");
            }
            else
            {
                currentPage.Messages.Add(new UI.Message(EnumMessageOrigin.Application, "Login Failed...", "Invalid Username or Password."));
                // Reopens the login popup on this response so the visitor can try again without a
                // redirect.
                mpeLogin.Show();
            }
        }

        #endregion btnLogin_Click

        #region lnkLogout_Click

        protected void lnkLogout_Click(object sender, EventArgs e)
        {
            BasePage currentPage = ((BasePage)this.Page);
            string title = "Logout...";
            string message = "You have successfully been logged out of the Draberio system.";

            // Added before the user is cleared. On a page that needs login, setting null redirects
            // and ends the request, so any later line would not run.
            currentPage.Messages.Add(new UI.Message(EnumMessageOrigin.Application, title, message));

            currentPage.CurrentUser = null;
        }

        #endregion lnkLogout_Click

        #region sessionCheck

        protected void sessionCheck()
        {
            if (((BasePage)this.Page).CurrentUser == null)
            {
                pnlMenuLogin.Visible = true;
                pnlMenuWelcome.Visible = false;
            }
            else
            {
                // FullName is read only in this branch, where a signed-in user is known to exist.
                string fullName = ((BasePage)this.Page).CurrentUser.FullName;

                lblWelcome.Text = "Welcome " + fullName;

                pnlMenuLogin.Visible = false;
                pnlMenuWelcome.Visible = true;
            }
        }

        #endregion sessionCheck
    }
}
