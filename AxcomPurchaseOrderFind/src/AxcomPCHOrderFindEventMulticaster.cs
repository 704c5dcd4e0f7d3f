/*
 * Implements the comPurchaseOrderFind.__comPCHOrderFind interface and keeps the AxcomPCHOrderFind
 * instance passed at construction.
 */
namespace AxcomPurchaseOrderFind {
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented interface, with no generated
    /// class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomPCHOrderFindEventMulticaster : comPurchaseOrderFind.__comPCHOrderFind {
        
        private AxcomPCHOrderFind parent;
        
        public AxcomPCHOrderFindEventMulticaster(AxcomPCHOrderFind parent) {
            this.parent = parent;
        }
    }
}
