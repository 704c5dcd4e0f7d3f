/*
 * Declares a class implementing comBoxPayFind.__comBoxPayFind1 that only stores the
 * AxcomBoxPayFind1 it is constructed with.
 */
#pragma warning disable 1591

namespace AxcomBoxPayFind {
    
    
    /// <summary>
    /// ClassInterfaceType.None keeps COM interop from generating a class interface, so COM sees
    /// only the implemented interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomBoxPayFind1EventMulticaster : comBoxPayFind.__comBoxPayFind1 {
        
        private AxcomBoxPayFind1 parent;
        
        public AxcomBoxPayFind1EventMulticaster(AxcomBoxPayFind1 parent) {
            this.parent = parent;
        }
    }
}

#pragma warning restore 1591
