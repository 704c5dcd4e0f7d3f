// Event argument classes and handlers of AxcomBackToTemp; fields as the multicaster passes and reads them back.
namespace AxcomBackToTempState
{
    /// <summary>
    /// Each delegate takes the sender and one argument class from this file; AxcomBackToTemp
    /// declares its key and mouse events with them.
    /// </summary>
    public delegate void __comBackToTemp_KeyDownEventHandler(object sender, __comBackToTemp_KeyDownEvent e);

    public delegate void __comBackToTemp_KeyPressEventHandler(object sender, __comBackToTemp_KeyPressEvent e);

    public delegate void __comBackToTemp_KeyUpEventHandler(object sender, __comBackToTemp_KeyUpEvent e);

    public delegate void __comBackToTemp_MouseDownEventHandler(object sender, __comBackToTemp_MouseDownEvent e);

    public delegate void __comBackToTemp_MouseMoveEventHandler(object sender, __comBackToTemp_MouseMoveEvent e);

    public delegate void __comBackToTemp_MouseUpEventHandler(object sender, __comBackToTemp_MouseUpEvent e);

    /// <summary>
    /// These argument classes do not derive from EventArgs, so they cannot be passed where an
    /// EventArgs is expected; keyCode and shift are stored exactly as given to the constructor.
    /// </summary>
    public class __comBackToTemp_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public __comBackToTemp_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Holds only the single keyAscii value, a short, in a public field a handler may overwrite.
    /// </summary>
    public class __comBackToTemp_KeyPressEvent
    {
        public short keyAscii;

        public __comBackToTemp_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public class __comBackToTemp_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public __comBackToTemp_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Mouse arguments keep button and shift as short and the position as float x and y, copied
    /// unchanged; the move and up classes below have the same four fields and constructor order.
    /// </summary>
    public class __comBackToTemp_MouseDownEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public __comBackToTemp_MouseDownEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class __comBackToTemp_MouseMoveEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public __comBackToTemp_MouseMoveEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class __comBackToTemp_MouseUpEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public __comBackToTemp_MouseUpEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
