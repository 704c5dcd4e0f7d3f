/*
 * Implements the comPurchaseOrder.__comPurchaseOrder1 interface in a class that keeps the
 * AxcomPurchaseOrder1 instance passed to its constructor.
 */
namespace AxcomPurchaseOrder
{
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Windows.Forms;

    /// <summary>
    /// With ClassInterfaceType.None, COM exposes no generated class interface, only the implemented
    /// interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomPurchaseOrder1EventMulticaster : 
        comPurchaseOrder.__comPurchaseOrder1
    {
        private AxcomPurchaseOrder1 parent;

        public AxcomPurchaseOrder1EventMulticaster(AxcomPurchaseOrder1 parent)
        {
            // The constructor stores the argument without checking it for null.
            this.parent = parent;
        }
    }
}
