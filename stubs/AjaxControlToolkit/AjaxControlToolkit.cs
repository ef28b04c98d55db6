// Stand-in for AjaxControlToolkit (the NuGet registry here does not serve it): the types that
// Draberio's pages declare and the members its code calls, working on the server without the
// toolkit's client scripts.
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class ToolkitScriptManager : ScriptManager
    {
    }

    /// <summary>
    /// Base of the extenders: each names the control it extends; none renders markup of its own.
    /// </summary>
    public abstract class ExtenderControlBase : Control
    {
        public string TargetControlID { get; set; }

        protected Control FindSibling(string ID)
        {
            return string.IsNullOrEmpty(ID) ? null : NamingContainer.FindControl(ID);
        }
    }

    /// <summary>
    /// Renders its popup hidden, and shown in the response to a click on its target or to Show().
    /// A click on the cancel control hides it again in the browser.
    /// </summary>
    public class ModalPopupExtender : ExtenderControlBase
    {
        public string PopupControlID { get; set; }
        public string CancelControlID { get; set; }

        private bool _shown;

        public void Show() { _shown = true; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var target = FindSibling(TargetControlID) as IButtonControl;
            if (target != null)
                target.Click += (sender, args) => Show();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            var popup = (WebControl)FindSibling(PopupControlID);
            popup.Style["display"] = _shown ? "block" : "none";
            var cancel = FindSibling(CancelControlID) as WebControl;
            if (cancel != null)
                cancel.Attributes["onclick"] = "document.getElementById('" + popup.ClientID + "').style.display='none';return false;";
        }
    }

    /// <summary>
    /// Holds the date format of its text box; the browser shows no calendar.
    /// </summary>
    public class CalendarExtender : ExtenderControlBase
    {
        public string Format { get; set; }
    }

    public class MaskedEditExtender : ExtenderControlBase
    {
    }

    /// <summary>
    /// Shows its text in the empty text box as the browser's placeholder.
    /// </summary>
    public class TextBoxWatermarkExtender : ExtenderControlBase
    {
        public string WatermarkText { get; set; }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            ((WebControl)FindSibling(TargetControlID)).Attributes["placeholder"] = WatermarkText;
        }
    }

    public class NoBot : Control
    {
    }

    public class AjaxFileUploadEventArgs : EventArgs
    {
        private readonly byte[] _contents;

        public AjaxFileUploadEventArgs(byte[] Contents)
        {
            _contents = Contents;
        }

        public byte[] GetContents()
        {
            return _contents;
        }
    }

    /// <summary>
    /// One picture of an image rotator; its three values are serialized as JSON properties.
    /// </summary>
    public class Slide
    {
        public string ImagePath { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }

        public Slide(string imagePath, string name, string description)
        {
            ImagePath = imagePath;
            Name = name;
            Description = description;
        }
    }
}
