/*
 * Handler type for KeyUp; both the key code and shift are by reference.
 */
namespace comDate
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __comDate1_KeyUpEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);
}
