/*
 * Implements the __comPurchaseReturn1 interface with a class that keeps a reference to the
 * AxcomPurchaseReturn1 instance given at construction.
 */
namespace AxcomPurchaseReturn {
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// With ClassInterfaceType.None, COM generates no class interface, so COM clients reach this
    /// object only through its implemented interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomPurchaseReturn1EventMulticaster : comPurchaseReturn.__comPurchaseReturn1 {
        private AxcomPurchaseReturn1 parent;
        
        public AxcomPurchaseReturn1EventMulticaster(AxcomPurchaseReturn1 parent) {
            this.parent = parent;
        }
    }
}
