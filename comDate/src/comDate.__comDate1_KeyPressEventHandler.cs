/*
 * Handler type for KeyPress; the character code is passed by reference.
 */
namespace comDate
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __comDate1_KeyPressEventHandler([In, Out] ref short KeyAscii);
}
