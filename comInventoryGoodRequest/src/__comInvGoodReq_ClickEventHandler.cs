/*
 * Managed signature for handlers of the control's Click event.
 */
namespace comInventoryGoodRequest
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void __comInvGoodReq_ClickEventHandler();
}
