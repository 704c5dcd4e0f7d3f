/*
 * Relays each callback of the __comBackToTemp interface to the AxcomBackToTemp instance it was
 * built with, calling that instance's matching Raise method with the parent as sender. Key and
 * mouse callbacks wrap their ref arguments in an event-args object. After the Raise call returns,
 * they copy its fields back into those arguments, so handlers on the parent can change the values
 * the caller sees.
 */
namespace AxcomBackToTempState {
    /// <summary>
    /// No automatic class interface is exposed to COM, so COM callers reach this object only
    /// through the interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomBackToTempEventMulticaster : global::comBackToTempState.__comBackToTemp {
        
        /// <summary>
        /// Set once in the constructor; every callback below dereferences it.
        /// </summary>
        private AxcomBackToTemp parent;
        
        public AxcomBackToTempEventMulticaster(AxcomBackToTemp parent) {
            this.parent = parent;
        }
        
        public virtual void Click() {
            // Click and DblClick carry no data, so a fresh empty EventArgs is passed.
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClickEvent(((object)(this.parent)), e);
        }
        
        public virtual void DblClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(((object)(this.parent)), e);
        }
        
        public virtual void KeyDown(ref short keyCode, ref short shift) {
            __comBackToTemp_KeyDownEvent e = new __comBackToTemp_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(((object)(this.parent)), e);
            // Write-back after handlers ran: if a handler sets keyCode to 0, the caller's keyCode
            // becomes 0.
            keyCode = e.keyCode;
            shift = e.shift;
        }
        
        public virtual void KeyPress(ref short keyAscii) {
            __comBackToTemp_KeyPressEvent e = new __comBackToTemp_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(((object)(this.parent)), e);
            // Same write-back as KeyDown, for the single key value.
            keyAscii = e.keyAscii;
        }
        
        public virtual void KeyUp(ref short keyCode, ref short shift) {
            __comBackToTemp_KeyUpEvent e = new __comBackToTemp_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(((object)(this.parent)), e);
            keyCode = e.keyCode;
            shift = e.shift;
        }
        
        public virtual void MouseDown(ref short button, ref short shift, ref float x, ref float y) {
            __comBackToTemp_MouseDownEvent e = new __comBackToTemp_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(((object)(this.parent)), e);
            // All four values are copied back, including x and y, so handler edits to coordinates
            // reach the caller.
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }
        
        public virtual void MouseMove(ref short button, ref short shift, ref float x, ref float y) {
            __comBackToTemp_MouseMoveEvent e = new __comBackToTemp_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(((object)(this.parent)), e);
            // Same write-back as MouseDown.
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }
        
        public virtual void MouseUp(ref short button, ref short shift, ref float x, ref float y) {
            __comBackToTemp_MouseUpEvent e = new __comBackToTemp_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(((object)(this.parent)), e);
            // Same write-back as MouseDown.
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }
    }
}
