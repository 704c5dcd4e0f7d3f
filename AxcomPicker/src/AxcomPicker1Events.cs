// Event arguments and handler types of the wrapper, with the fields its multicaster fills.
namespace AxcomPicker
{
    /// <summary>
    /// Key-down arguments: keyCode and shift are shorts stored as given in public writable fields,
    /// so a handler can read or overwrite them.
    /// </summary>
    public class __comPicker1_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public __comPicker1_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Handler type for the wrapper's KeyDownEvent.
    /// </summary>
    public delegate void __comPicker1_KeyDownEventHandler(object sender, __comPicker1_KeyDownEvent e);

    /// <summary>
    /// Key-press arguments, holding a single keyAscii value stored as given.
    /// </summary>
    public class __comPicker1_KeyPressEvent
    {
        public short keyAscii;

        public __comPicker1_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public delegate void __comPicker1_KeyPressEventHandler(object sender, __comPicker1_KeyPressEvent e);

    /// <summary>
    /// Key-up arguments, matching the key-down ones field for field.
    /// </summary>
    public class __comPicker1_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public __comPicker1_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void __comPicker1_KeyUpEventHandler(object sender, __comPicker1_KeyUpEvent e);
}
