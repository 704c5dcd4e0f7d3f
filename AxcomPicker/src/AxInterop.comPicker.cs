/*
 * Forwards COM events from the picker control to the managed AxcomPicker1 wrapper that was passed
 * to the constructor. Each callback packs its arguments into an event-args object and calls the
 * matching Raise method on that parent. Any key values a handler changed are then written back
 * through the ref parameters.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using AxHost = System.Windows.Forms.AxHost;

namespace AxcomPicker {
    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented event interface and no generated
    /// class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomPicker1EventMulticaster : comPicker.__comPicker1 {
        private AxcomPicker1 parent;

        public AxcomPicker1EventMulticaster(AxcomPicker1 parent) {
            this.parent = parent;
        }

        public virtual void KeyPress(ref short keyAscii) {
            __comPicker1_KeyPressEvent e = new __comPicker1_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            // Copying the value back lets a handler change keyAscii and have the new value
            // returned to the caller.
            keyAscii = e.keyAscii;
        }

        public virtual void KeyUp(ref short keyCode, ref short shift) {
            __comPicker1_KeyUpEvent e = new __comPicker1_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
            shift = e.shift;
        }

        public virtual void KeyDown(ref short keyCode, ref short shift) {
            __comPicker1_KeyDownEvent e = new __comPicker1_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
            shift = e.shift;
        }

        public virtual void Change() {
            System.EventArgs e = new System.EventArgs();
            // Change and DblClick carry no data, so an empty EventArgs is raised.
            parent.RaiseOnChange(parent, e);
        }

        public virtual void DblClick() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }
    }
}
