/*
 * Implements comEmployee.__comEmployee1 and keeps the AxcomEmployee1 instance passed to its
 * constructor.
 */
namespace AxcomEmployee {
    
    
    /// <summary>
    /// ClassInterfaceType.None exposes only implemented interfaces to COM, with no generated class
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomEmployee1EventMulticaster : comEmployee.__comEmployee1 {

        private AxcomEmployee1 parent;

        public AxcomEmployee1EventMulticaster(AxcomEmployee1 parent) {
            this.parent = parent;
        }
    }
}
