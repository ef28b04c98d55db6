using Draberio.UI;
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Web;
using System.Web.SessionState;

namespace Draberio.Web.Pages
{
    /// <summary>
    /// Writes out the member's profile picture kept in the session, as PNG, and nothing when there is none.
    /// </summary>
    public class ProfilePicture : IHttpHandler, IReadOnlySessionState
    {
        public bool IsReusable { get { return true; } }

        public void ProcessRequest(HttpContext context)
        {
            // Register.OnLoad keeps an Image under this key, uploaderProfileImage_UploadComplete the bytes.
            object picture = context.Session["ProfilePicture"];
            System.Drawing.Image image;
            try
            {
                image = picture is byte[] ? Utilities.ImageFromBytes((byte[])picture) : picture as System.Drawing.Image;
            }
            catch (ArgumentException)
            {
                // Bytes that are not an image are written out as no picture.
                image = null;
            }
            if (image == null)
                return;

            using (var png = new MemoryStream())
            {
                image.Save(png, ImageFormat.Png);
                context.Response.ContentType = "image/png";
                png.WriteTo(context.Response.OutputStream);
            }
        }
    }
}
