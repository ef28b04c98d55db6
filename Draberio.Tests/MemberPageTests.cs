/*
 * Drives the running site through Site as a logged-in member: the profile page's fields, the
 * profile picture that an upload puts in the session and ProfilePicture.ashx serves back, and
 * replacing a rolling-ads image. Each test registers a fresh member under a unique email. The
 * rolling-ads test changes a file on the server and restores it in a finally block.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Draberio.DataModel;
using Xunit;

namespace Draberio.Tests
{
    /// <summary>
    /// The members' pages over HTTP: the profile, its picture, and the rolling ads upload.
    /// </summary>
    public class MemberPageTests
    {
        [Fact]
        public void ProfilePageShowsTheMembersFields()
        {
            UserModel user;
            // Gender "" stores no gender, so neither radio button may be checked, and no title is
            // set.
            Site site = Site.LoggedIn(out user, gender: "");
            site.Get("Pages/Register.aspx");
            Assert.Equal("Ann", site.Field("ctl00_MainContent_txtFirstName"));
            Assert.Equal("Smith", site.Field("ctl00_MainContent_txtLastName"));
            Assert.Equal("1990-05-17", site.Field("ctl00_MainContent_txtDateOfBirth"));
            Assert.Equal(user.EmailAddress, site.Field("ctl00_MainContent_txtEmailAddress"));
            Assert.Equal("", site.Field("ctl00_MainContent_txtTitle"));
            // The 200-character window starts 20 characters before the radio's id to take in its
            // whole input tag; if the id were missing, IndexOf gives -1 and Substring throws.
            Assert.DoesNotContain("checked", site.Html.Substring(site.Html.IndexOf("ctl00_MainContent_radMale") - 20, 200));

            // The SQL runs after registration with @person bound to the new PersonID; ON CONFLICT
            // DO NOTHING keeps title and language rows 1 usable on reruns.
            site = Site.LoggedIn(out user, gender: "M", sql:
                "INSERT INTO title (TitleID, Title) VALUES (1, 'Dr') ON CONFLICT DO NOTHING; " +
                "INSERT INTO language (LanguageID, Language) VALUES (1, 'English UK') ON CONFLICT DO NOTHING; " +
                "UPDATE person SET TitleID = 1, LanguageID = 1, Initials = 'A', IDNumber = '9005170000000' WHERE PersonID = @person");
            site.Get("Pages/Register.aspx");
            Assert.Equal("Dr", site.Field("ctl00_MainContent_txtTitle"));
            Assert.Equal("A", site.Field("ctl00_MainContent_txtInitials"));
            Assert.Equal("9005170000000", site.Field("ctl00_MainContent_txtIdentityNumber"));
            Assert.Equal("English UK", site.Field("ctl00_MainContent_txtHomeLanguage"));
            // [^>]* keeps the match inside the radMale tag, so checked must belong to that input.
            Assert.Matches("id=\"ctl00_MainContent_radMale\"[^>]*checked", site.Html);
        }

        [Fact]
        public void UploadedProfilePictureComesBackFromTheHandler()
        {
            UserModel user;
            Site site = Site.LoggedIn(out user);
            site.Get("Pages/ProfilePicture.ashx");
            // Before any upload the session holds no picture, and the handler writes an empty
            // body.
            Assert.Equal("", site.Html);

            // A 3×2 PNG with one coloured pixel; PNG is lossless, so the pixel read back must
            // match exactly.
            var picture = new Bitmap(3, 2);
            picture.SetPixel(2, 1, Color.FromArgb(255, 200, 30, 90));
            var png = new MemoryStream();
            picture.Save(png, ImageFormat.Png);

            site.Get("Pages/Register.aspx");
            site.PostBack(null, "MainContent$uploaderProfileImage2", png.ToArray(), "MainContent$btnUpdateImageProfile", "Update");
            Assert.Contains("src=\"http://127.0.0.1:8080/Pages/ProfilePicture.ashx\"", site.Html);
            // Three bytes are not an image; the comparison at the end then requires this rejected
            // upload to have left the earlier picture in place.
            site.PostBack(null, "MainContent$uploaderProfileImage2", new byte[] { 1, 2, 3 }, "MainContent$btnUpdateImageProfile", "Update");
            Assert.Contains("The file that you uploaded is not an image.", site.Html);

            var shown = new Bitmap(new MemoryStream(site.GetBytes("Pages/ProfilePicture.ashx")));
            Assert.Equal(picture.Size, shown.Size);
            Assert.Equal(picture.GetPixel(2, 1), shown.GetPixel(2, 1));
        }

        [Fact]
        public void UploadingRollingAdsReplacesTheChosenImageForMembersOnly()
        {
            var visitor = new Site();
            visitor.Get("Pages/UploadRollingAds.aspx");
            // Url is the address reached after HttpClient followed the redirect, so a visitor
            // lands on the home page.
            Assert.Equal("/Pages/Home.aspx", visitor.Url.AbsolutePath);

            UserModel user;
            Site site = Site.LoggedIn(out user);
            // The original bytes are kept so that the finally block can put the shared file back.
            byte[] original = site.GetBytes("Images/ImageRotator/image002.jpg");
            byte[] replacement = new byte[] { 0xFF, 0xD8, 1, 2, 3, 0xFF, 0xD9 };
            site.Get("Pages/UploadRollingAds.aspx");
            site.PostBack(null, "MainContent$btnUpload", "Upload");
            Assert.Contains("Please choose a file to upload.", site.Html);
            try
            {
                // The page numbers files by SelectedIndex + 1, so the item with value "2" must be
                // second in the list for image002.jpg to change; that item's text, lowercased,
                // goes into the message.
                site.PostBack(null, "MainContent$uploaderRollingAd", replacement, "MainContent$ddlSlide", "2", "MainContent$btnUpload", "Upload");
                Assert.Contains("The second image of the rolling ads has been replaced.", site.Html);
                Assert.Equal(replacement, site.GetBytes("Images/ImageRotator/image002.jpg"));
            }
            finally
            {
                // Runs even when an assertion fails, so the rotator image is always restored.
                site.PostBack(null, "MainContent$uploaderRollingAd", original, "MainContent$ddlSlide", "2", "MainContent$btnUpload", "Upload");
            }
        }
    }
}
