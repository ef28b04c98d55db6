/*
 * Home page open to anonymous visitors. It also serves a fixed list of four slides to client
 * script through a static page method.
 */
using AjaxControlToolkit;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Draberio.Web.Classes;

namespace Draberio.Web.Pages
{
    public partial class Home : Draberio.Web.Classes.BasePage
    {
        #region Init

        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit, where the login check runs, so visitors without a session
            // user are not redirected.
            PageRequiresLogin = false;

            base.OnInit(e);
        }

        #endregion Init

        #region GetSlides

        /// <summary>
        /// Returns an array of slides for image rotator
        /// </summary>
        [System.Web.Services.WebMethod]
        [System.Web.Script.Services.ScriptMethod]
        public static Slide[] GetSlides()
        {
            // Paths are relative, and the ../ climbs out of the Pages folder where this page
            // lives.
            Slide[] slides = new Slide[4];
            slides[0] = new Slide("../Images/ImageRotator/image001.jpg", "First image of my album", "First Image");
            slides[1] = new Slide("../Images/ImageRotator/image002.jpg", "Second image of my album", "Second Image");
            slides[2] = new Slide("../Images/ImageRotator/image003.jpg", "Third image of my album", "Third Image");
            slides[3] = new Slide("../Images/ImageRotator/image004.jpg", "Fourth image of my album", "Fourth Image");
            return slides;
        }

        #endregion GetSlides

        #region Page_Load

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        #endregion Page_Load
    }
}
