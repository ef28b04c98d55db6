/*
 * Tests the public and banner jobs of the running site through Site, as a browser would use them:
 * the start redirect, the slides page method, registering, logging in and out, and the remembered
 * username. Each test uses a fresh Site, so cookies start empty, and new emails, so members never
 * collide. Popups are checked by the inline display style rendered into the page.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using Draberio.DataController;
using Draberio.DataModel;
using Xunit;

namespace Draberio.Tests
{
    /// <summary>
    /// The site's jobs over HTTP, as a browser uses them, against the site the test command started.
    /// </summary>
    public class SiteTests
    {
        [Fact]
        public void StartPageRedirectsToTheHomePageWithoutMemberMenu()
        {
            var site = new Site();
            site.Get("Default.aspx");

            // Url holds the address after redirects, so the start page must land on the home page;
            // a visitor sees no profile link.
            Assert.Equal("/Pages/Home.aspx", site.Url.AbsolutePath);
            Assert.Contains("Images/logo.jpg", site.Html);
            Assert.DoesNotContain("Pages/Register.aspx", site.Html);
        }

        [Fact]
        public void GetSlidesAnswersTheFourRotatorImages()
        {
            // The page method takes a JSON POST of an empty object; a plain HttpClient is enough,
            // as no login is needed.
            var request = new StringContent("{}", Encoding.UTF8, "application/json");
            string json = new HttpClient().PostAsync(new Uri(Site.Root, "Pages/Home.aspx/GetSlides"), request).Result
                .Content.ReadAsStringAsync().Result;

            // "image00" + i gives image001 to image004, each expected as an ImagePath.
            for (int i = 1; i <= 4; i++)
                Assert.Contains("\"ImagePath\":\"../Images/ImageRotator/image00" + i + ".jpg\"", json);
        }

        [Fact]
        public void RegisteringFromTheBannerStoresTheMemberAndShowsTheMessage()
        {
            var site = new Site();
            site.Get("Pages/Home.aspx");
            // Posting with lnkRegister as event target counts as its click, which shows the
            // register popup.
            site.PostBack("banner1$lnkRegister");
            Assert.True(site.PopupShown("ctl00_banner1_pnlRegister"));

            string email = Site.NewEmail();
            Register(site, "1990-05-17", email);

            Assert.Contains("Registration Succeeded...", site.Html);
            Assert.True(site.PopupShown("ctl00_pnlMessage"));
            Assert.Equal("Cara", UserController.GetUser(email, "secret").FirstName);

            // Confirming the message hides its panel in the response.
            site.PostBack(null, "btnConfirmMessage", "OK");
            Assert.False(site.PopupShown("ctl00_pnlMessage"));

            // After a failed registration, loading the home page again must not show the message
            // panel.
            Register(site, "1990-05-17", "not-an-email");
            site.Get("Pages/Home.aspx");
            Assert.False(site.PopupShown("ctl00_pnlMessage"));
        }

        [Fact]
        public void RegisteringFromTheBannerFailsOnBadDateOrEmailAndLogsInAnExistingMember()
        {
            var site = new Site();
            site.Get("Pages/Home.aspx");
            // "17/05/1990" is not in the format the site parses, unlike "1990-05-17"; these calls
            // share one site and run in order.
            Register(site, "17/05/1990", Site.NewEmail());
            Assert.Contains("date of birth that you specified is invalid", site.Html);

            Register(site, "1990-05-17", "not-an-email");
            Assert.Contains("email address that you have provided is not valid", site.Html);

            string email = Site.NewEmail();
            Register(site, "1990-05-17", email);
            // The same email with another password is refused with the message popup; the same
            // email and password instead log the existing member in on the home page.
            Register(site, "1990-05-17", email, "other");
            Assert.Contains("a user with this email address already exists", site.Html);
            Assert.True(site.PopupShown("ctl00_pnlMessage"));
            Register(site, "1990-05-17", email);
            Assert.Equal("/Pages/Home.aspx", site.Url.AbsolutePath);
            Assert.Contains("an existing user with this email address and password already exists", site.Html);
            Assert.Contains("Welcome  Cara Doe", site.Html);
        }

        [Fact]
        public void LoggingInShowsTheWelcomeAndTheMemberMenu()
        {
            UserModel user;
            Site site = Site.LoggedIn(out user);

            Assert.Equal("/Pages/Home.aspx", site.Url.AbsolutePath);
            Assert.Contains("Welcome  Ann Smith", site.Html);
            Assert.Contains(">Logout</a>", site.Html);
            // Each pattern asks for the href, any further attributes, then the link text, so each
            // page and its label must sit in the same link.
            foreach (string item in new[] { "Home.aspx\"[^>]*>Home<", "Register.aspx\"[^>]*>Profile<", "UploadRollingAds.aspx\"[^>]*>Upload Rolling Ads Media<" })
                Assert.Matches("href=\"" + item, site.Html);
        }

        [Fact]
        public void LoggingInWithAWrongPasswordReopensTheLoginPopup()
        {
            var site = new Site();
            site.Get("Pages/Home.aspx");
            // A fresh, unregistered email always fails the login.
            site.PostBack(null, "banner1$txtLoginUsername", Site.NewEmail(), "banner1$txtLoginPassword", "wrong",
                "banner1$btnLogin", "Login");

            Assert.Contains("Login Failed...", site.Html);
            Assert.True(site.PopupShown("ctl00_banner1_pnlLogin"));
            Assert.DoesNotContain("Welcome", site.Html);
        }

        [Fact]
        public void RememberedUsernameFillsTheLoginBoxUntilUnticked()
        {
            UserModel user;
            // remember = true ticks the box, so the cookie must hold the email and last more than
            // 27 days.
            Site site = Site.LoggedIn(out user, true);
            Cookie cookie = site.Cookies.GetCookies(Site.Root)["DRABERIOLOGIN"];
            Assert.Equal(user.EmailAddress, cookie.Value);
            Assert.True(cookie.Expires > DateTime.Now.AddDays(27));

            var visit = new Site();
            // A new Site that carries only this cookie shows that the username box is filled from
            // the cookie.
            visit.Cookies.Add(Site.Root, new Cookie("DRABERIOLOGIN", user.EmailAddress));
            visit.Get("Pages/Home.aspx");
            Assert.Equal(user.EmailAddress, visit.Field("ctl00_banner1_txtLoginUsername"));

            // Leaving chkRememberUsername out of the post acts as an unticked box, which must
            // remove the cookie.
            visit.PostBack(null, "banner1$txtLoginUsername", user.EmailAddress, "banner1$txtLoginPassword", "secret",
                "banner1$btnLogin", "Login");
            Assert.Null(visit.Cookies.GetCookies(Site.Root)["DRABERIOLOGIN"]);
        }

        [Fact]
        public void LoggingOutShowsTheMessageAndTheLoginLinks()
        {
            UserModel user;
            Site site = Site.LoggedIn(out user);
            // Posting with lnkLogout as event target logs out.
            site.PostBack("banner1$lnkLogout");

            Assert.Contains("Logout...", site.Html);
            Assert.Contains(">Login</a>", site.Html);
            Assert.DoesNotContain("Welcome", site.Html);
        }

        /// <summary>
        /// Fills the banner registration form with a matching password and confirmation, then
        /// clicks Register; the control names, txtEmailAdress included, match the page as they
        /// stand.
        /// </summary>
        private static void Register(Site site, string dateOfBirth, string email, string password = "secret")
        {
            site.PostBack(null, "banner1$txtFirstName", "Cara", "banner1$txtLastName", "Doe",
                "banner1$txtDateOfBirth", dateOfBirth, "banner1$txtEmailAdress", email,
                "banner1$txtRegisterPassword", password, "banner1$txtRegisterConfirmPassword", password,
                "banner1$btnRegister", "Register");
        }
    }
}
