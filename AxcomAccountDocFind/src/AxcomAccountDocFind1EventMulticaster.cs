/*
 * Implements __comAccountDocFind1 while holding the AxcomAccountDocFind1 passed to its
 * constructor.
 */
namespace AxcomAccountDocFind {
    using System.Windows.Forms;
    using System.ComponentModel.Design;

    /// <summary>
    /// ClassInterfaceType.None means COM clients get no generated class interface and reach this
    /// object only through its implemented interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomAccountDocFind1EventMulticaster : comAccountDocFind.__comAccountDocFind1 {
        private AxcomAccountDocFind1 parent;

        public AxcomAccountDocFind1EventMulticaster(AxcomAccountDocFind1 parent) {
            this.parent = parent;
        }
    }
}
