/*
 * Implements the __comAccBlcRpt interface for COM callers and keeps a reference to the
 * AxcomAccBlcRpt it was built for.
 */
#pragma warning disable 1591

namespace AxcomAccountTotalBalanceRpt {
    
    
    /// <summary>
    /// No class interface is generated, so COM sees only the implemented __comAccBlcRpt interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomAccBlcRptEventMulticaster : comAccountTotalBalanceRpt.__comAccBlcRpt {
        
        private AxcomAccBlcRpt parent;
        
        public AxcomAccBlcRptEventMulticaster(AxcomAccBlcRpt parent) {
            this.parent = parent;
        }
    }
}
#pragma warning restore 1591
