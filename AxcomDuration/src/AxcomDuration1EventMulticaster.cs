/*
 * Receives event callbacks through the comDuration.__comDuration1 interface and forwards each one
 * to a Raise method on the parent AxcomDuration1, with the parent passed as sender. Change and
 * DblClick pass empty EventArgs. The key handlers wrap their ref arguments in event objects.
 */
namespace AxcomDuration
{  
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    /// <include file='doc\AxcomDuration1EventMulticaster.uex' path='docs/doc[@for="AxcomDuration1EventMulticaster"]/*' />
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomDuration1EventMulticaster : comDuration.__comDuration1 {

        private AxcomDuration1 parent;

        public AxcomDuration1EventMulticaster(AxcomDuration1 parent) {
            this.parent = parent;
        }

        public virtual void Change() {
            EventArgs e = new EventArgs();
            parent.RaiseOnChange(parent, e);
        }

        public virtual void DblClick() {
            EventArgs e = new EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }

        public virtual void KeyDown(ref short keyCode, ref short shift) {
            __comDuration1_KeyDownEvent e = new __comDuration1_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
            // After the handlers run, the values are read back from the event object so that any
            // handler changes reach the caller through the ref parameters.
            keyCode = e.keyCode;
            shift = e.shift;
        }

        public virtual void KeyPress(ref short keyAscii) {
            __comDuration1_KeyPressEvent e = new __comDuration1_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
            // Copying back lets a handler alter or replace the key.
            keyAscii = e.keyAscii;
        }

    }
}
