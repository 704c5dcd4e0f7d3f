// Event arguments and handler types of AxcomDate1, with the fields the multicaster fills and reads back.
namespace AxcomDate
{
    /// <summary>
    /// Argument class with a single public field that a handler can read or overwrite in place.
    /// </summary>
    public class __comDate1_DateErrorEvent
    {
        public string msg;

        public __comDate1_DateErrorEvent(string msg)
        {
            this.msg = msg;
        }
    }

    public delegate void __comDate1_DateErrorEventHandler(object sender, __comDate1_DateErrorEvent e);

    /// <summary>
    /// keyCode and shift are 16-bit each and stored as given, with no mapping to the Keys
    /// enumeration here.
    /// </summary>
    public class __comDate1_KeyDownEvent
    {
        public short keyCode;
        public short shift;

        public __comDate1_KeyDownEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void __comDate1_KeyDownEventHandler(object sender, __comDate1_KeyDownEvent e);

    /// <summary>
    /// keyAscii is a 16-bit code stored unchanged, and a handler may assign a new value to it.
    /// </summary>
    public class __comDate1_KeyPressEvent
    {
        public short keyAscii;

        public __comDate1_KeyPressEvent(short keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public delegate void __comDate1_KeyPressEventHandler(object sender, __comDate1_KeyPressEvent e);

    /// <summary>
    /// Same shape as the KeyDown arguments but a separate type, so the two handler types can't be
    /// swapped for each other.
    /// </summary>
    public class __comDate1_KeyUpEvent
    {
        public short keyCode;
        public short shift;

        public __comDate1_KeyUpEvent(short keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public delegate void __comDate1_KeyUpEventHandler(object sender, __comDate1_KeyUpEvent e);
}
