namespace Draberio {
    
    
    public partial class Global {
    }
}
