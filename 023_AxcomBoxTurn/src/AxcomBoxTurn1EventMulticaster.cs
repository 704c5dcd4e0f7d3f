using System.Runtime.InteropServices;
using comBoxTurn;

namespace AxcomBoxTurn {
    /// <summary>
    /// COM sees only the implemented event interface, no generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomBoxTurn1EventMulticaster : __comBoxTurn1 {
        AxcomBoxTurn1 parent;
        public AxcomBoxTurn1EventMulticaster(AxcomBoxTurn1 parent) : base() {
            this.parent = parent;
        }
    }
}
