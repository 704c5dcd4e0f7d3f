/*
 * Declares a class implementing comPosition.__comPosition1 that stores the AxcomPosition1 instance
 * passed to its constructor.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace AxcomPosition {
    /// <summary>
    /// COM generates no class interface here, so COM clients reach this object only through its
    /// implemented interfaces.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomPosition1EventMulticaster : comPosition.__comPosition1{
        
        private AxcomPosition1 parent;        

        public AxcomPosition1EventMulticaster( AxcomPosition1 parent ) {
            this.parent = parent;
        }
    }
}
