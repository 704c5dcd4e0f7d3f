/*
 * Implements comAccountMainBook.__comAccountMainBook1 and keeps the AxcomAccountMainBook1 it was
 * given when built. ClassInterfaceType.None means COM sees only that interface, not a generated
 * class interface.
 */
namespace AxcomAccountMainBook {
    
    
    /// <summary>
    ///Event multicaster for AxcomAccountMainBook1
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomAccountMainBook1EventMulticaster : comAccountMainBook.__comAccountMainBook1 {
        
        /// <summary>
        /// Set once by the constructor and never reassigned in this class.
        /// </summary>
        private AxcomAccountMainBook1 parent;
        
        public AxcomAccountMainBook1EventMulticaster(AxcomAccountMainBook1 parent) {
            this.parent = parent;
        }
    }
}
