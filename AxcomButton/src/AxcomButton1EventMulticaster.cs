/*
 * Relays events from the COM button, received through the __comButton1 interface, to the
 * AxcomButton1 wrapper, which raises them as .NET events.
 */
namespace AxcomButton {
    using System;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomButton1EventMulticaster : comButton.__comButton1 {
        /// <summary>
        /// Set once by the constructor; every relay method calls into it.
        /// </summary>
        private AxcomButton1 parent;
        
        public AxcomButton1EventMulticaster(AxcomButton1 parent) {
            this.parent = parent;
        }
        
        public virtual void Click() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }
        
        public virtual void MouseMove(ref short button, ref short shift, ref float x, ref float y) {
            __comButton1_MouseMoveEvent e = new __comButton1_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
            // Copying the event fields back into the ref parameters after the handlers run lets
            // their changes reach the COM caller.
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }
    }
}
