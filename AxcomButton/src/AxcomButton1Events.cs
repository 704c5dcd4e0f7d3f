// Event argument class and handler of AxcomButton1.MouseMoveEvent; fields as the multicaster passes and reads them back.
namespace AxcomButton
{
    public delegate void __comButton1_MouseMoveEventHandler(object sender, __comButton1_MouseMoveEvent e);

    public class __comButton1_MouseMoveEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public __comButton1_MouseMoveEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
