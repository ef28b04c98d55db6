namespace Draberio.Web.UserControls {
    
    
    public partial class Menu {
        
        /// <summary>
        /// mnuDynamic control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Menu mnuDynamic;
    }
}
