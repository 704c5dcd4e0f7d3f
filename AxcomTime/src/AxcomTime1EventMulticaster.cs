/*
 * Receives the calls of the comTime.__comTime1 interface and turns each into an event raised on
 * the AxcomTime1 given at construction, with that control as sender. Change and DblClick pass
 * empty EventArgs, while the key methods wrap their ref arguments in event objects and copy them
 * back after raising.
 */
#pragma warning disable 1591

namespace AxcomTime
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomTime1EventMulticaster : comTime.__comTime1
    {
        
        /// <summary>
        /// Set only by the constructor; every callback raises through it.
        /// </summary>
        private AxcomTime1 parent;
        
        public AxcomTime1EventMulticaster(AxcomTime1 parent)
        {
            this.parent = parent;
        }
        
        public virtual void Change()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnChange(this.parent, e);
        }
        
        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(this.parent, e);
        }
        
        public virtual void KeyDown(ref short keyCode, ref short shift)
        {
            __comTime1_KeyDownEvent e = new __comTime1_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(this.parent, e);
            // Copying back after the handlers run lets a handler's change to keyCode or shift
            // reach the caller through the ref parameters.
            keyCode = e.keyCode;
            shift = e.shift;
        }
        
        public virtual void KeyPress(ref short keyAscii)
        {
            __comTime1_KeyPressEvent e = new __comTime1_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(this.parent, e);
            // A handler that changes keyAscii has that value written back to the caller the same
            // way.
            keyAscii = e.keyAscii;
        }
    }
}
