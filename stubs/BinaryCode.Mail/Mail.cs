// Stand-in for the BinaryCode.Mail library (no registry serves it): only the members Draberio calls,
// sending for real through System.Net.Mail.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;

namespace BinaryCode.Mail
{
    /// <summary>
    /// How and where mail is sent, and where copies of sent and failed messages are kept.
    /// </summary>
    public class SmtpSettings
    {
        public bool UseLogin, UseBase64, EnableMailStorage, EnableLogging;
        public string UserName, Password, Server, SentBoxPath, ErrorBoxPath, LogDirectory;
        public int Port, Timeout;

        public SmtpSettings(bool UseLogin, string UserName, string Password, string Server, int Port, int Timeout,
            bool UseBase64, bool EnableMailStorage, string SentBoxPath, string ErrorBoxPath, bool EnableLogging,
            string LogDirectory)
        {
            this.UseLogin = UseLogin; this.UserName = UserName; this.Password = Password;
            this.Server = Server; this.Port = Port; this.Timeout = Timeout; this.UseBase64 = UseBase64;
            this.EnableMailStorage = EnableMailStorage; this.SentBoxPath = SentBoxPath; this.ErrorBoxPath = ErrorBoxPath;
            this.EnableLogging = EnableLogging; this.LogDirectory = LogDirectory;
        }
    }

    /// <summary>
    /// One message with a text and an HTML body.
    /// </summary>
    public class Mail
    {
        public List<string> RecipientEmailAddresses = new List<string>();
        public string SenderEmailAddress, EmailSubject, EmailHtmlMessage, EmailTextMessage;

        private readonly SmtpSettings _settings;

        public Mail(SmtpSettings Settings)
        {
            _settings = Settings;
        }

        /// <summary>
        /// Sends the message; the id names its copy (id.eml) in the sent box, or in the error box
        /// when sending fails and an error box is set. Without an error box a failure is thrown.
        /// </summary>
        public void Send(Guid MessageID)
        {
            try
            {
                using (MailMessage message = BuildMessage())
                using (var client = new SmtpClient(_settings.Server, _settings.Port) { Timeout = _settings.Timeout })
                {
                    if (_settings.UseLogin)
                        client.Credentials = new NetworkCredential(_settings.UserName, _settings.Password);
                    client.Send(message);
                }
            }
            catch (Exception)
            {
                if (string.IsNullOrEmpty(_settings.ErrorBoxPath))
                    throw;
                Store(_settings.ErrorBoxPath, MessageID);
                return;
            }
            if (_settings.EnableMailStorage && !string.IsNullOrEmpty(_settings.SentBoxPath))
                Store(_settings.SentBoxPath, MessageID);
        }

        private MailMessage BuildMessage()
        {
            var message = new MailMessage { From = new MailAddress(SenderEmailAddress), Subject = EmailSubject };
            foreach (string recipient in RecipientEmailAddresses)
                message.To.Add(recipient);
            TransferEncoding encoding = _settings.UseBase64 ? TransferEncoding.Base64 : TransferEncoding.QuotedPrintable;
            foreach (var body in new[] { new[] { EmailTextMessage, MediaTypeNames.Text.Plain }, new[] { EmailHtmlMessage, MediaTypeNames.Text.Html } })
            {
                AlternateView view = AlternateView.CreateAlternateViewFromString(body[0] ?? "", null, body[1]);
                view.TransferEncoding = encoding;
                message.AlternateViews.Add(view);
            }
            return message;
        }

        /// <summary>
        /// Writes the message as Folder/MessageID.eml through a pickup directory of its own; the message
        /// is built anew, as sending reads its bodies to the end.
        /// </summary>
        private void Store(string Folder, Guid MessageID)
        {
            string pickup = Path.Combine(Folder, MessageID.ToString());
            Directory.CreateDirectory(pickup);
            using (MailMessage message = BuildMessage())
            using (var client = new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = pickup })
                client.Send(message);
            foreach (string file in Directory.GetFiles(pickup))
                File.Copy(file, Path.Combine(Folder, MessageID + ".eml"), true);
            Directory.Delete(pickup, true);
        }
    }
}
