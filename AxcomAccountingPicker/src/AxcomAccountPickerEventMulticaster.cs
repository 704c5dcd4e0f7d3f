/*
 * Receives the picker control's event callbacks through the __comAccountPicker interface and
 * forwards each to the AxcomAccountPicker wrapper's matching Raise method, with the wrapper as
 * sender. Click, Change and DblClick pass empty EventArgs. Key callbacks wrap their ref arguments
 * in event objects, then copy the fields back after handlers run, so handlers can change the
 * values the caller receives.
 */
using AxcomAccountingPicker;
using comAccountingPicker;
using System;

namespace AxcomAccountingPicker
{
    /// <summary>
    /// With ClassInterfaceType.None, COM sees this object only through the interfaces it
    /// implements, here __comAccountPicker.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomAccountPickerEventMulticaster : comAccountingPicker.__comAccountPicker
    {
        /// <summary>
        /// Set once in the constructor; every callback dereferences it, so it must not be null.
        /// </summary>
        private AxcomAccountPicker parent;

        public AxcomAccountPickerEventMulticaster(AxcomAccountPicker parent)
        {
            this.parent = parent;
        }

        #region Event Method Wrapper Methods

        public virtual void Change()
        {
            System.EventArgs e = new System.EventArgs();

            parent.RaiseOnChange(parent, e);
        }

        public virtual void DblClick()
        {
            System.EventArgs e = new System.EventArgs();

            parent.RaiseOnDblClick(parent, e);
        }

        public virtual void KeyPress(ref short keyAscii)
        {
            __comAccountPicker_KeyPressEvent e = new AxcomAccountingPicker.__comAccountPicker_KeyPressEvent(keyAscii);

            parent.RaiseOnKeyPressEvent(parent, e);

            // If a handler sets e.keyAscii from 97 to 0, the caller receives 0 through the ref
            // parameter.
            keyAscii = e.keyAscii;
        }

        public virtual void KeyDown(ref short keyCode, ref short shift)
        {
            __comAccountPicker_KeyDownEvent e = new AxcomAccountingPicker.__comAccountPicker_KeyDownEvent(keyCode, shift);

            parent.RaiseOnKeyDownEvent(parent, e);

            // Both values are copied back, including any a handler left unchanged.
            keyCode = e.keyCode;
            shift = e.shift;
        }

        public virtual void KeyUp(ref short keyCode, ref short shift)
        {
            __comAccountPicker_KeyUpEvent e = new AxcomAccountingPicker.__comAccountPicker_KeyUpEvent(keyCode, shift);

            parent.RaiseOnKeyUpEvent(parent, e);

            keyCode = e.keyCode;
            shift = e.shift;
        }

        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();

            parent.RaiseOnClickEvent(parent, e);
        }

        #endregion

    }
}
