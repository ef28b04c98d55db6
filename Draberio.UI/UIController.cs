/*
 * Entry points the UI calls at shutdown and for sign-up. Registration runs RegisterUser, then
 * UserController.RegisterPerson, then SendRegistrationEmail, but only when a user object comes
 * back. The email's settings, sender, subject and link root are all read from Properties on each
 * send.
 */
using System;

using UI = Draberio.UI;
using Draberio.UI.Enumeration;
using Draberio.DataModel;
using Draberio.Data;
using Draberio.DataController;
using BinaryCode.Mail;

namespace Draberio.UI
{
    public class UIController
    {
        public static void ApplicationExit()
        {
            // Passes shutdown on to the data layer's connection teardown.
            Draberio.Data.DataController.DestroyConnection();
        }

		public static void SendRegistrationEmail(string RecipientEmailAddress, Guid RegistrationID)
		{
			// The arguments are passed by position, so their order must match the SmtpSettings
			// constructor. Each property read may trigger that setting's first config lookup.
			SmtpSettings tSettings = new SmtpSettings(UI.Properties.UseSmtpLogin, UI.Properties.SmtpUserName, 
				UI.Properties.SmtpPassword, UI.Properties.SmtpServer, UI.Properties.SmtpPort, UI.Properties.SmtpTimeout,
				UI.Properties.SmtpUseBase64, UI.Properties.EnableSmtpMailStorage, UI.Properties.SmtpSentBoxPath, 
				UI.Properties.SmtpErrorBoxPath, UI.Properties.EnableLogging, UI.Properties.LogDirectory);

            string SenderEmailAddress = Properties.RegistrationEmailFromAddress;
            string Subject = Properties.RegistrationEmailSubject;

			Mail tEmail = new BinaryCode.Mail.Mail(tSettings);
			tEmail.RecipientEmailAddresses.Add(RecipientEmailAddress);
			tEmail.SenderEmailAddress = SenderEmailAddress;
			tEmail.EmailSubject = Subject;
			// The HTML body links to Pages/Home.aspx with a RegistrationID query value, while the
			// text body gives Pages/Register.aspx with a Register value; both rely on UrlRoot
			// ending in a slash.
			tEmail.EmailHtmlMessage = "Click <a href='" + Properties.UrlRoot + "Pages/Home.aspx?RegistrationID=" + 
                RegistrationID.ToString() + "'>here</a> to complete your registration...";
			tEmail.EmailTextMessage = "If you can read this, it means that your email does not render in HTML, and is text only.  This means that, to " +
				"complete your registration on Draberio, you will have to copy and paste the following URL into an Internet browser: " +
                Properties.UrlRoot + "Pages/Register.aspx?Register=" + RegistrationID.ToString();
			tEmail.Send(RegistrationID);
		}

        public static UserModel RegisterUser(string FirstName, string LastName, string Password, DateTime DateOfBirth,
            string EmailAddress, string Gender)
        {
            // Passes the details straight to UserController.RegisterPerson, with no checks here, and
            // sends the new member the registration email.
            UserModel user = UserController.RegisterPerson(FirstName, LastName, Password, DateOfBirth, EmailAddress, Gender);
            // When RegisterPerson returns null, no email is sent and the null is passed back to
            // the caller.
            if (user != null)
                SendRegistrationEmail(EmailAddress, user.UserID);
            return user;
        }

    }
}
