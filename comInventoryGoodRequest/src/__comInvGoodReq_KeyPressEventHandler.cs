/*
 * KeyPress handler signature; a handler may rewrite KeyAscii in place.
 */
namespace comInventoryGoodRequest
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __comInvGoodReq_KeyPressEventHandler([In, Out] ref short KeyAscii);
}
