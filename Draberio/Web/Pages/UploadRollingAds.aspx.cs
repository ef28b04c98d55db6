using Draberio.UI.Enumeration;
using System;

namespace Draberio.Web.Pages
{
    public partial class UploadRollingAds : Draberio.Web.Classes.BasePage
    {
        #region btnUpload_Click

        /// <summary>
        /// The rolling ads are the four rotator images that Home.GetSlides serves; the uploaded file
        /// replaces the chosen one.
        /// </summary>
        protected void btnUpload_Click(object sender, EventArgs e)
        {
            if (!uploaderRollingAd.HasFile)
            {
                Messages.Add(new UI.Message(EnumMessageOrigin.Application, "Upload Failed...", "Please choose a file to upload."));
                return;
            }

            int slide = ddlSlide.SelectedIndex + 1;
            uploaderRollingAd.SaveAs(Server.MapPath("~/Images/ImageRotator/image00" + slide + ".jpg"));
            Messages.Add(new UI.Message(EnumMessageOrigin.Application, "Upload Succeeded...",
                "The " + ddlSlide.SelectedItem.Text.ToLower() + " of the rolling ads has been replaced."));
        }

        #endregion btnUpload_Click
    }
}
