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

        /// <summary>
        /// __comBoxTurn1 (101) has a SendSMS event that this wrapper does not expose (it has no SendSMS
        /// event), so the call is received and not passed on.
        /// </summary>
        public virtual void SendSMS(string inCellPhone, string inMessage) {
        }
    }
}
