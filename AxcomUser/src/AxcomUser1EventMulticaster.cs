/*
 * Implements comUser.__comUser1 for an AxcomUser1 and keeps the parent passed to its constructor;
 * warning 1591 (missing XML docs) stays off until the restore.
 */
#pragma warning disable 1591

namespace AxcomUser {
    
    
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM callers see only
    /// the interfaces the class implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomUser1EventMulticaster : comUser.__comUser1 {
        
        private AxcomUser1 parent;
        
        public AxcomUser1EventMulticaster(AxcomUser1 parent) {
            this.parent = parent;
        }
    }
}
#pragma warning restore 1591
