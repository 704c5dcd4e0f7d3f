/*
 * Implements the __comAccDetailRpt interface for an AxcomAccDetailRpt, storing the instance passed
 * to its constructor; this class declares no other members.
 */
#pragma warning disable 1591

namespace AxcomAccountDetailReport {
    
    
    /// <summary>
    ///AxcomAccDetailRptEventMulticaster </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomAccDetailRptEventMulticaster : comAccountDetailReport.__comAccDetailRpt {
        
        /// <summary>
        /// Assigned only by the constructor and not read anywhere in this class.
        /// </summary>
        private AxcomAccDetailRpt parent;
        
        public AxcomAccDetailRptEventMulticaster(AxcomAccDetailRpt parent)
        {
            this.parent = parent;
        }
    }
}
#pragma warning restore 1591
