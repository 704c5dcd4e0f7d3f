/*
 * Implements the __ObvoVex1 event interface and relays every callback to the AxObvoVex1 wrapper
 * held in parent. Each method packs its arguments into an event object and calls the matching
 * Raise method with parent as the sender. For ref arguments, it then copies the handler's values
 * back so the caller sees them.
 */
namespace AxObvoVex
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [ClassInterface(ClassInterfaceType.None)]
    public class AxObvoVex1EventMulticaster : ObvoVex.__ObvoVex1
    {
        private AxObvoVex1 parent;

        public AxObvoVex1EventMulticaster(AxObvoVex1 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Occurs when you press and release a mouse button and then press and release it again over an object.
        /// </summary>
        public virtual void DblClick(ref bool cancel)
        {
            __ObvoVex1_DblClickEvent e = new __ObvoVex1_DblClickEvent(cancel);

            parent.RaiseOnDblClick(parent, e);
            // Because cancel is written back, a handler that sets e.cancel reports that choice to
            // the caller of DblClick.
            cancel = e.cancel;
        }

        /// <summary>
        /// Occurs when the user presses a key while an object has the focus.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, ref short shift)
        {
            // The wrapper's method here is RaiseOnKeyDownEvent, with an Event suffix, and KeyPress
            // and MouseMove follow the same naming.
            __ObvoVex1_KeyDownEvent e = new __ObvoVex1_KeyDownEvent(keyCode, shift);

            parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
            shift = e.shift;
        }

        /// <summary>
        /// Occurs when the user presses and releases an ANSI&#160;key.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii)
        {
            __ObvoVex1_KeyPressEvent e = new __ObvoVex1_KeyPressEvent(keyAscii);

            parent.RaiseOnKeyPressEvent(parent, e);
            keyAscii = e.keyAscii;
        }

        public virtual void Cancel()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnCancel(parent, e);
        }

        /// <summary>
        /// Occurs when the user moves the mouse.
        /// </summary>
        public virtual void MouseMove(ref short button, ref short shift, ref float x, ref float y)
        {
            __ObvoVex1_MouseMoveEvent e = new __ObvoVex1_MouseMoveEvent(button, shift, x, y);

            parent.RaiseOnMouseMoveEvent(parent, e);
            // All four values are copied back, so handlers can alter the button, the shift state
            // or the coordinates that the caller reads afterwards.
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }

        public virtual void ViewCelChange()
        {
            // No data travels with this notification, so each call sends a new, empty EventArgs.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnViewCelChange(parent, e);
        }

        public virtual void InvokeClearShow(ref int formTypeID, ref string invokedValueStr)
        {
            __ObvoVex1_InvokeClearShowEvent e = new __ObvoVex1_InvokeClearShowEvent(formTypeID, invokedValueStr);

            parent.RaiseOnInvokeClearShow(parent, e);
            // Both values return to the caller, so a handler can substitute the form type ID or
            // the invoked value string.
            formTypeID = e.formTypeID;
            invokedValueStr = e.invokedValueStr;
        }

        public virtual void InvokeView(ref int formTypeID, ref string uniqueWC, ref string invokedValueStr)
        {
            __ObvoVex1_InvokeViewEvent e = new __ObvoVex1_InvokeViewEvent(formTypeID, uniqueWC, invokedValueStr);

            parent.RaiseOnInvokeView(parent, e);
            // All three values go back through the ref parameters, so a handler may replace the
            // form type, uniqueWC or the invoked value.
            formTypeID = e.formTypeID;
            uniqueWC = e.uniqueWC;
            invokedValueStr = e.invokedValueStr;
        }
    }
}
