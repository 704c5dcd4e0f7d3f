/*
 * Implements the COM interface comAccountBlcDetailRpt.__comAccBlcDetRpt and keeps the
 * AxcomAccBlcDetRpt it was built for.
 */
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using AxHost=System.Windows.Forms.AxHost;
namespace AxcomAccountBlcDetailRpt {
    /// <summary>
    /// With no generated class interface, COM sees this class only through the interfaces it
    /// implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomAccBlcDetRptEventMulticaster : comAccountBlcDetailRpt.__comAccBlcDetRpt {
        
        AxcomAccBlcDetRpt parent;
        
        public AxcomAccBlcDetRptEventMulticaster(AxcomAccBlcDetRpt parent) {
            this.parent = parent;
        }
    }
}
