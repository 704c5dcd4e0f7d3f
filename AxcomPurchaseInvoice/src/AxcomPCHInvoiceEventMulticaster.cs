/*
 * Implements the COM event interface __comPCHInvoice, keeping the AxcomPCHInvoice passed to its
 * constructor; warning 1591 (missing XML docs) is suppressed throughout.
 */
#pragma warning disable 1591

namespace AxcomPurchaseInvoice {
    
    
    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented event interface, not a generated
    /// class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomPCHInvoiceEventMulticaster : comPurchaseInvoice.__comPCHInvoice {
        
        private AxcomPCHInvoice parent;
        
        public AxcomPCHInvoiceEventMulticaster(AxcomPCHInvoice parent) {
            this.parent = parent;
        }
    }
}
#pragma warning restore 1591
