// Event multicaster of AxcomAccDetailFind: the control raises no events, so it has no members beyond the parent link.
#pragma warning disable 1591

namespace AxcomAccountDetailFind
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomAccDetailFindEventMulticaster : comAccountDetailFind.__comAccDetailFind
    {
        private AxcomAccDetailFind parent;

        public AxcomAccDetailFindEventMulticaster(AxcomAccDetailFind parent)
        {
            this.parent = parent;
        }
    }
}
