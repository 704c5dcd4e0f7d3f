/*
 * Implements the comPurchaseReturnFind.__GrnPCHReturnSrch interface on behalf of an
 * AxGrnPCHReturnSrch, storing the instance passed to its constructor.
 */
using AxHost = System.Windows.Forms.AxHost;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;


namespace AxcomPurchaseReturnFind {
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM callers reach
    /// this object only through __GrnPCHReturnSrch.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxGrnPCHReturnSrchEventMulticaster : comPurchaseReturnFind.__GrnPCHReturnSrch {
        
        private AxGrnPCHReturnSrch parent;
        
        public AxGrnPCHReturnSrchEventMulticaster(AxGrnPCHReturnSrch parent) {
            this.parent = parent;
        }
    }
}
