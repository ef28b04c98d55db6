/*
 * Site menu that, on the first load, adds Home, Profile and ad-media upload entries only when a
 * user is signed in. When items are bound it disables those that have no navigation URL.
 */
using Draberio.UI;
using Draberio.Web.Classes;
using System;

namespace Draberio.Web.UserControls
{
    public partial class Menu : BaseUserControl
    {
        #region PageLoad events

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                loadData();
            }
        }

        #endregion PageLoad events

        #region checkSession

        protected void checkSession()
        {
        }

        #endregion checkSession

        #region loadData

        protected void loadData()
        {
            // CurrentUser comes from the hosting page and may redirect there when that page needs
            // login.
            if (CurrentUser != null)
            {
                // MenuItem arguments are text, value, image URL and navigation URL, with the image
                // left empty.
                mnuDynamic.Items.Add(new System.Web.UI.WebControls.MenuItem("Home", "my Home", "", "~/Pages/Home.aspx"));
                mnuDynamic.Items.Add(new System.Web.UI.WebControls.MenuItem("Profile", "my Profile", "", "~/Pages/Register.aspx"));
                mnuDynamic.Items.Add(new System.Web.UI.WebControls.MenuItem("Upload Rolling Ads Media", "Rolling Ads Media", "", "~/Pages/UploadRollingAds.aspx"));
            }
        }

        #endregion loadData

        #region MainMenu_ItemDataBound

        protected void MainMenu_ItemDataBound(object sender, System.Web.UI.WebControls.MenuEventArgs e)
        {
            if (e.Item.NavigateUrl == "")
                e.Item.Enabled = false;

            // Only direct children are checked, so deeper items keep their enabled state.
            foreach (System.Web.UI.WebControls.MenuItem child in e.Item.ChildItems)
            {
                if (child.NavigateUrl == "")
                    child.Enabled = false;
            }
        }

        #endregion MainMenu_ItemDataBound
    }
}
