/*
 * Implements the COM event interface __comPCHInvcFind and keeps the AxcomPCHInvcFind instance
 * passed to its constructor.
 */
using System.Runtime.InteropServices;

namespace AxcomPurchaseInvoiceFind {
        /// <summary>
        /// No class interface is generated, so COM sees only the implemented event interface.
        /// </summary>
        [ClassInterface(ClassInterfaceType.None)]
    public class AxcomPCHInvcFindEventMulticaster : comPurchaseInvoiceFind.__comPCHInvcFind {
        private AxcomPCHInvcFind parent;
        
        public AxcomPCHInvcFindEventMulticaster(AxcomPCHInvcFind parent) {
            this.parent = parent;
        }
    }
}
