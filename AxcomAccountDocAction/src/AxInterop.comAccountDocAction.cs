/*
 * Declares a class that implements the __comAccDocAction1 interface and keeps the
 * AxcomAccDocAction1 instance passed to its constructor.
 */
namespace AxcomAccountDocAction {
    using System.Runtime.InteropServices;
    using System.Drawing.Design;
    using System.Windows.Forms;
    using comAccountDocAction;
    
    
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM reaches this class only through
    /// __comAccDocAction1.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomAccDocAction1EventMulticaster : __comAccDocAction1 {
        
        private AxcomAccDocAction1 parent;
        
        public AxcomAccDocAction1EventMulticaster(AxcomAccDocAction1 parent) {
            this.parent = parent;
        }
    }
}
