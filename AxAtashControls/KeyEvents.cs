// The event argument classes and handler delegates of the controls' VB key events, under the names
// the ActiveX wrappers gave them: KeyDownEvent carries keyCode and the shift mask (1 Shift, 2 Ctrl,
// 4 Alt), KeyPressEvent carries keyAscii (a handler sets it to 0 to drop the key).
namespace AxAtashControls
{
    /// <summary>
    /// The same shape repeats for the Date, Time, Duration and Currency controls below. Each
    /// control has its own classes, so its handler delegates stay distinct types.
    /// </summary>
    public class __AtashSelector_KeyDownEvent { public short keyCode; public short shift; public __AtashSelector_KeyDownEvent(short keyCode, short shift) { this.keyCode = keyCode; this.shift = shift; } }
    public class __AtashSelector_KeyPressEvent { public short keyAscii; public __AtashSelector_KeyPressEvent(short keyAscii) { this.keyAscii = keyAscii; } }
    /// <summary>
    /// Handler delegates take the raising control as sender and the argument object as e, in the
    /// usual Windows Forms event shape.
    /// </summary>
    public delegate void __AtashSelector_KeyDownEventHandler(object sender, __AtashSelector_KeyDownEvent e);
    public delegate void __AtashSelector_KeyPressEventHandler(object sender, __AtashSelector_KeyPressEvent e);
    public class __AtashDate_KeyDownEvent { public short keyCode; public short shift; public __AtashDate_KeyDownEvent(short keyCode, short shift) { this.keyCode = keyCode; this.shift = shift; } }
    public class __AtashDate_KeyPressEvent { public short keyAscii; public __AtashDate_KeyPressEvent(short keyAscii) { this.keyAscii = keyAscii; } }
    public delegate void __AtashDate_KeyDownEventHandler(object sender, __AtashDate_KeyDownEvent e);
    public delegate void __AtashDate_KeyPressEventHandler(object sender, __AtashDate_KeyPressEvent e);
    /// <summary>
    /// AxAtashTime.OnKeyDownEvent raises this with the code and shift mask it receives and does not
    /// read the fields back, so changing them in a handler has no effect there. Ctrl+Shift, for
    /// example, arrives as shift 3.
    /// </summary>
    public class __AtashTime_KeyDownEvent { public short keyCode; public short shift; public __AtashTime_KeyDownEvent(short keyCode, short shift) { this.keyCode = keyCode; this.shift = shift; } }
    /// <summary>
    /// AxAtashTime.OnKeyPressEvent builds one of these, runs the KeyPressEvent handlers on it, then
    /// returns keyAscii. A handler's write to the field therefore replaces the key the base control
    /// gets.
    /// </summary>
    public class __AtashTime_KeyPressEvent { public short keyAscii; public __AtashTime_KeyPressEvent(short keyAscii) { this.keyAscii = keyAscii; } }
    /// <summary>
    /// Handlers get the AxAtashTime instance as sender.
    /// </summary>
    public delegate void __AtashTime_KeyDownEventHandler(object sender, __AtashTime_KeyDownEvent e);
    public delegate void __AtashTime_KeyPressEventHandler(object sender, __AtashTime_KeyPressEvent e);
    public class __AtashDuration_KeyDownEvent { public short keyCode; public short shift; public __AtashDuration_KeyDownEvent(short keyCode, short shift) { this.keyCode = keyCode; this.shift = shift; } }
    public class __AtashDuration_KeyPressEvent { public short keyAscii; public __AtashDuration_KeyPressEvent(short keyAscii) { this.keyAscii = keyAscii; } }
    public delegate void __AtashDuration_KeyDownEventHandler(object sender, __AtashDuration_KeyDownEvent e);
    public delegate void __AtashDuration_KeyPressEventHandler(object sender, __AtashDuration_KeyPressEvent e);
    /// <summary>
    /// Currency control's key arguments. Like every class here, the constructor copies its
    /// parameters into the fields unchanged, with no range check.
    /// </summary>
    public class __AtashCurrency_KeyDownEvent { public short keyCode; public short shift; public __AtashCurrency_KeyDownEvent(short keyCode, short shift) { this.keyCode = keyCode; this.shift = shift; } }
    public class __AtashCurrency_KeyPressEvent { public short keyAscii; public __AtashCurrency_KeyPressEvent(short keyAscii) { this.keyAscii = keyAscii; } }
    public delegate void __AtashCurrency_KeyDownEventHandler(object sender, __AtashCurrency_KeyDownEvent e);
    public delegate void __AtashCurrency_KeyPressEventHandler(object sender, __AtashCurrency_KeyPressEvent e);
}
