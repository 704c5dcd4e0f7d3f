/*
 * Receives the control's events by implementing the event interface, and forwards each call to the
 * delegate field for that event. Code that wants an event stores a delegate in the matching public
 * field, and a field left null makes that event do nothing. Because the arguments travel by
 * reference, any change a delegate makes to them goes back to the control once the call returns.
 */
namespace comInventoryGoodRequest
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden hides the class from type-library browsers, and ClassInterfaceType.None means COM
    /// sees only the implemented event interface, not a generated class interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __comInvGoodReq_SinkHelper : __comInvGoodReq
    {
        /// <summary>
        /// A combined multicast delegate runs every handler in order, and with ref arguments each
        /// handler sees the values the previous one left.
        /// </summary>
        public __comInvGoodReq_ClickEventHandler m_ClickDelegate;
        public __comInvGoodReq_DblClickEventHandler m_DblClickDelegate;
        public __comInvGoodReq_KeyDownEventHandler m_KeyDownDelegate;
        public __comInvGoodReq_KeyPressEventHandler m_KeyPressDelegate;
        public __comInvGoodReq_KeyUpEventHandler m_KeyUpDelegate;
        public __comInvGoodReq_MouseDownEventHandler m_MouseDownDelegate;
        public __comInvGoodReq_MouseMoveEventHandler m_MouseMoveDelegate;
        public __comInvGoodReq_MouseUpEventHandler m_MouseUpDelegate;
        /// <summary>
        /// Starts at 0, and this class never reads or changes it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create a sink; every delegate starts null,
        /// so nothing is forwarded until a field is set.
        /// </summary>
        internal __comInvGoodReq_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }

        public void Click()
        {
            // An event that arrives before a handler is attached returns here without effect.
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate.Invoke();
            }
        }

        public void DblClick()
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate.Invoke();
            }
        }

        /// <summary>
        /// a and b keep the interface's order, KeyCode then Shift, and a handler's writes flow
        /// straight back through the references.
        /// </summary>
        public void KeyDown(ref short a, ref short b)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref a, ref b);
            }
        }

        public void KeyPress(ref short a)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref a);
            }
        }

        public void KeyUp(ref short a, ref short b)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref a, ref b);
            }
        }

        /// <summary>
        /// a, b, c and d map to Button, Shift, X and Y in the interface's order.
        /// </summary>
        public void MouseDown(ref short a, ref short b, ref float c, ref float d)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(ref a, ref b, ref c, ref d);
            }
        }

        public void MouseMove(ref short a, ref short b, ref float c, ref float d)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(ref a, ref b, ref c, ref d);
            }
        }

        public void MouseUp(ref short a, ref short b, ref float c, ref float d)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(ref a, ref b, ref c, ref d);
            }
        }
    }
}
