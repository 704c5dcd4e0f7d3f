/*
 * Receives the date control's COM event callbacks and forwards each one to the owning AxcomDate1
 * by calling its matching Raise method, with that wrapper as sender. Callbacks with ref parameters
 * first copy the values into an event object, then copy them back after the handlers run, so a
 * handler can change what the control receives.
 */
using System;
using System.Runtime.InteropServices;

namespace AxcomDate {
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomDate1EventMulticaster :comDate.__comDate1 {
        
        /// <summary>
        /// Every callback dereferences this, so a null parent passed to the constructor throws on
        /// the first event.
        /// </summary>
        private AxcomDate1 parent;

        public AxcomDate1EventMulticaster(AxcomDate1 parent) {
            this.parent = parent;
        }

        public virtual void Changed() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnChanged(parent, e);
        }

        public virtual void DateError(ref string msg) {
            __comDate1_DateErrorEvent e = new __comDate1_DateErrorEvent(msg);
            this.parent.RaiseOnDateError(parent, e);
            // Writing back through ref hands the COM caller whatever message the handlers left.
            msg = e.msg;
        }

        public virtual void DblClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(parent, e);
        }

        public virtual void KeyDown(ref short keyCode, ref short shift) {
            __comDate1_KeyDownEvent e = new __comDate1_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(parent, e);
            // Both values are copied back, so a handler may rewrite either the key code or the
            // shift state.
            keyCode = e.keyCode;
            shift = e.shift;
        }

        public virtual void KeyPress(ref short keyAscii) {
            __comDate1_KeyPressEvent e = new __comDate1_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(parent, e);
            // The handlers' final keyAscii, not the original, is what the control receives.
            keyAscii = e.keyAscii;
        }

        public virtual void KeyUp(ref short keyCode, ref short shift) {
            __comDate1_KeyUpEvent e = new __comDate1_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
            shift = e.shift;
        }
    }
}
