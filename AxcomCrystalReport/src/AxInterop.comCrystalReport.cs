/*
 * Implements the report control's COM event interface on an object that keeps a reference to its
 * owning AxcomCrystalRpt.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxHost = System.Windows.Forms.AxHost;

namespace AxcomCrystalReport
{
    /// <summary>
    /// No class interface is generated, so COM sees only the implemented event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomCrystalRptEventMulticaster : comCrystalReport.__comCrystalRpt
    {
        AxcomCrystalRpt parent;
        public AxcomCrystalRptEventMulticaster(AxcomCrystalRpt parent)
        {
            this.parent = parent;
        }
    }
}
