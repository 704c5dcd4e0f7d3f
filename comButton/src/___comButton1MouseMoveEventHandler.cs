/*
 * Declares the mouse-move callback type, which is hidden from COM. Its by-reference arguments let
 * a handler change the values the caller sees.
 */
using System.Runtime.InteropServices;

namespace comButton
{
    [ComVisible(false)]
    public delegate void __comButton1_MouseMoveEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
}
