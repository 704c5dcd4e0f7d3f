// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comInventoryGoodRequest
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event side of comInvGoodReq, declared as add_/remove_ method pairs rather than C# events.
    /// Callers therefore subscribe with add_Click(handler) and unsubscribe with
    /// remove_Click(handler).
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comInvGoodReq_Event
    {
        /// <summary>
        /// Eight pairs in all, one for each click, key and mouse event. Both methods of a pair take
        /// the same handler type.
        /// </summary>
        void add_Click(__comInvGoodReq_ClickEventHandler handler);
        void remove_Click(__comInvGoodReq_ClickEventHandler handler);
        void add_DblClick(__comInvGoodReq_DblClickEventHandler handler);
        void remove_DblClick(__comInvGoodReq_DblClickEventHandler handler);
        void add_KeyDown(__comInvGoodReq_KeyDownEventHandler handler);
        void remove_KeyDown(__comInvGoodReq_KeyDownEventHandler handler);
        void add_KeyPress(__comInvGoodReq_KeyPressEventHandler handler);
        void remove_KeyPress(__comInvGoodReq_KeyPressEventHandler handler);
        void add_KeyUp(__comInvGoodReq_KeyUpEventHandler handler);
        void remove_KeyUp(__comInvGoodReq_KeyUpEventHandler handler);
        void add_MouseDown(__comInvGoodReq_MouseDownEventHandler handler);
        void remove_MouseDown(__comInvGoodReq_MouseDownEventHandler handler);
        void add_MouseMove(__comInvGoodReq_MouseMoveEventHandler handler);
        void remove_MouseMove(__comInvGoodReq_MouseMoveEventHandler handler);
        void add_MouseUp(__comInvGoodReq_MouseUpEventHandler handler);
        void remove_MouseUp(__comInvGoodReq_MouseUpEventHandler handler);
    }

    /// <summary>
    /// In C#, new comInvGoodReq() creates a comInvGoodReqClass through CoClass and returns it as
    /// this interface, which combines _comInvGoodReq with the pairs above.
    /// </summary>
    [ComImport]
    [Guid("A306BD41-F25C-48B9-9875-398668325C12")]
    [CoClass(typeof(comInvGoodReqClass))]
    public interface comInvGoodReq : _comInvGoodReq, __comInvGoodReq_Event
    {
    }

    public partial class comInvGoodReqClass
    {
        /// <summary>
        /// These extern methods have no managed body and mirror the interface's sixteen methods one
        /// for one, so the class can satisfy it.
        /// </summary>
        public virtual extern void add_Click(__comInvGoodReq_ClickEventHandler handler);
        public virtual extern void remove_Click(__comInvGoodReq_ClickEventHandler handler);
        public virtual extern void add_DblClick(__comInvGoodReq_DblClickEventHandler handler);
        public virtual extern void remove_DblClick(__comInvGoodReq_DblClickEventHandler handler);
        public virtual extern void add_KeyDown(__comInvGoodReq_KeyDownEventHandler handler);
        public virtual extern void remove_KeyDown(__comInvGoodReq_KeyDownEventHandler handler);
        public virtual extern void add_KeyPress(__comInvGoodReq_KeyPressEventHandler handler);
        public virtual extern void remove_KeyPress(__comInvGoodReq_KeyPressEventHandler handler);
        public virtual extern void add_KeyUp(__comInvGoodReq_KeyUpEventHandler handler);
        public virtual extern void remove_KeyUp(__comInvGoodReq_KeyUpEventHandler handler);
        public virtual extern void add_MouseDown(__comInvGoodReq_MouseDownEventHandler handler);
        public virtual extern void remove_MouseDown(__comInvGoodReq_MouseDownEventHandler handler);
        public virtual extern void add_MouseMove(__comInvGoodReq_MouseMoveEventHandler handler);
        public virtual extern void remove_MouseMove(__comInvGoodReq_MouseMoveEventHandler handler);
        public virtual extern void add_MouseUp(__comInvGoodReq_MouseUpEventHandler handler);
        public virtual extern void remove_MouseUp(__comInvGoodReq_MouseUpEventHandler handler);
    }


    partial class __comInvGoodReq_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comInvGoodReq_EventProvider()
        {
            // The finalizer runs on the runtime's finalizer thread when the provider is collected,
            // and its only work is Cleanup.
            Cleanup();
        }

        /// <summary>
        /// Cleanup works on the provider's shared fields m_ConnectionPoint and m_aEventSinkHelpers.
        /// </summary>
        private void Cleanup()
        {
            // Locking on the provider keeps Cleanup from running while other code that locks the
            // same instance is changing the sink list.
            lock (this)
            {
                // The empty catch below swallows every exception, because an exception escaping a
                // finalizer ends the process.
                try
                {
                    // With no connection point held there is nothing to unadvise or release. The
                    // return inside lock still releases the monitor.
                    if (m_ConnectionPoint == null) return;
                    // Each helper's m_dwCookie is the value Unadvise needs to detach that one sink
                    // from the connection point.
                    foreach (__comInvGoodReq_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // The connection point is released only after the loop, so it stays alive
                    // while the unadvise calls still use it.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }
}
