/*
 * Profile page that fills its form from the signed-in user on the first request. It takes profile
 * picture uploads into session under ProfilePicture. Anonymous visitors may open it, but once a
 * user is signed in the page is treated as needing login. The picture it shows comes from a
 * handler URL under the site root.
 */
using Draberio.DataController;
using Draberio.DataModel;
using Draberio.UI;
using Draberio.UI.Enumeration;
using Draberio.Web.Classes;
using System;
using System.Drawing;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Draberio.Web.Pages
{
    public partial class Register : Draberio.Web.Classes.BasePage
    {
        #region PageLoad events

        protected override void OnInit(EventArgs e)
        {
            PageRequiresLogin = false;

            // The getter cannot redirect here because the flag is still false. When a user is
            // present the flag turns on, so clearing the user later sends the visitor to the start
            // page.
            if (CurrentUser != null)
                PageRequiresLogin = true;

            base.OnInit(e);
        }

        #endregion PageLoad events


        protected void Page_Init(object sender, EventArgs e)
        {
            imgImageProfile.ImageUrl = Draberio.UI.Properties.UrlRoot + "Pages/ProfilePicture.ashx";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Bytes that are not an image keep the current picture and show a message. The stream
            // stays open because the GDI+ image reads from it for its lifetime.
            if (uploaderProfileImage2.HasFile)
            {
                byte[] contents = Utilities.BytesFromStream(uploaderProfileImage2.PostedFile.InputStream);

                // A null result skips the upload silently, with no message.
                if (contents != null)
                {
                    MemoryStream ms = new MemoryStream(contents);
                    try
                    {
                        System.Drawing.Image currentProfileImage = System.Drawing.Image.FromStream(ms);

                        // Stored as a decoded Image, while the AJAX upload handler below stores
                        // raw bytes under the same key.
                        HttpContext.Current.Session["ProfilePicture"] = currentProfileImage;
                    }
                    catch (ArgumentException)
                    {
                        Messages.Add(new UI.Message(EnumMessageOrigin.Application, "Upload Failed...", "The file that you uploaded is not an image."));
                    }
                }
            }


            // Filling only on the first GET keeps values the visitor posts back from being
            // overwritten by the stored user.
            if (!this.Page.IsPostBack && !this.Page.IsCallback)
            {
                SetScreen();
            }
        }

        private void SetScreen()
        {
            if (CurrentUser != null)
            {
                txtFirstName.Text = CurrentUser.FirstName;
                txtLastName.Text = CurrentUser.LastName;
                // A missing title or language shows an empty box instead of failing on a null
                // reference.
                txtTitle.Text = CurrentUser.Title == null ? "" : CurrentUser.Title.Title;
                txtInitials.Text = CurrentUser.Initials;
                txtIdentityNumber.Text = CurrentUser.IdNumber;
                txtDateOfBirth.Text = CurrentUser.DateOfBirth.ToString(Utilities.SystemDateFormat);
                // GenderID 1 selects male and 2 selects female. Any other value, or no gender,
                // leaves both unchecked.
                if (CurrentUser.Gender != null && CurrentUser.Gender.GenderID == (int)EnumGender.Male)
                    radMale.Checked = true;
                if (CurrentUser.Gender != null && CurrentUser.Gender.GenderID == (int)EnumGender.Female)
                    radFemale.Checked = true;
                txtEmailAddress.Text = CurrentUser.EmailAddress;
                txtHomeLanguage.Text = CurrentUser.Language == null ? "" : CurrentUser.Language.Language;
            }
        }

        private void btnUpdateImageProfile_Click(object sender, EventArgs e)
        {
        }

        public void uploaderProfileImage_UploadComplete(object sender, AjaxControlToolkit.AjaxFileUploadEventArgs e)
        {
            byte[] contents = e.GetContents();
            // Stores the raw uploaded bytes, unlike OnLoad, which stores a decoded Image under
            // this same key.
            HttpContext.Current.Session["ProfilePicture"] = contents;
        }

        #region Page_Load

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        #endregion Page_Load

        #region PreRender event

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
        }

        #endregion PreRender event
    }
}
