namespace Draberio.Web.Pages {
    
    
    public partial class UploadRollingAds {
        
        /// <summary>
        /// ddlSlide control.
        /// </summary>
        protected global::System.Web.UI.WebControls.DropDownList ddlSlide;
        
        /// <summary>
        /// uploaderRollingAd control.
        /// </summary>
        protected global::System.Web.UI.WebControls.FileUpload uploaderRollingAd;
        
        /// <summary>
        /// btnUpload control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btnUpload;
    }
}
