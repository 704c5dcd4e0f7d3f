/*
 * KeyDown handler signature; a handler may change KeyCode and Shift.
 */
namespace comInventoryGoodRequest
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __comInvGoodReq_KeyDownEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);
}
