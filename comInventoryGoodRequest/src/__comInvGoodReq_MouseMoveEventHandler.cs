/*
 * MouseMove handler signature; button, shift and coordinates pass by reference.
 */
namespace comInventoryGoodRequest
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __comInvGoodReq_MouseMoveEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
}
