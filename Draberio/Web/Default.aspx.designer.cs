namespace Draberio.Web {
    
    
    public partial class Default {
    }
}
