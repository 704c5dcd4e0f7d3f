// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comSaleReturnFind
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// .NET code attaches and detaches handlers through add_ and remove_ methods named after each
    /// event. The interface is hidden and not visible to COM.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comSaleRtnFind_Event
    {
        void add_Click(__comSaleRtnFind_ClickEventHandler handler);
        void remove_Click(__comSaleRtnFind_ClickEventHandler handler);
        void add_DblClick(__comSaleRtnFind_DblClickEventHandler handler);
        void remove_DblClick(__comSaleRtnFind_DblClickEventHandler handler);
        void add_KeyDown(__comSaleRtnFind_KeyDownEventHandler handler);
        void remove_KeyDown(__comSaleRtnFind_KeyDownEventHandler handler);
        void add_KeyPress(__comSaleRtnFind_KeyPressEventHandler handler);
        void remove_KeyPress(__comSaleRtnFind_KeyPressEventHandler handler);
        void add_KeyUp(__comSaleRtnFind_KeyUpEventHandler handler);
        void remove_KeyUp(__comSaleRtnFind_KeyUpEventHandler handler);
        void add_MouseDown(__comSaleRtnFind_MouseDownEventHandler handler);
        void remove_MouseDown(__comSaleRtnFind_MouseDownEventHandler handler);
        void add_MouseMove(__comSaleRtnFind_MouseMoveEventHandler handler);
        void remove_MouseMove(__comSaleRtnFind_MouseMoveEventHandler handler);
        void add_MouseUp(__comSaleRtnFind_MouseUpEventHandler handler);
        void remove_MouseUp(__comSaleRtnFind_MouseUpEventHandler handler);
    }


    partial class __comSaleRtnFind_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comSaleRtnFind_EventProvider()
        {
            // Calling Cleanup is the finalizer's only step, and Cleanup swallows any exception, so
            // none escapes onto the finalizer thread.
            Cleanup();
        }

        /// <summary>
        /// Cleanup walks every sink helper, unadvising each with its cookie, and then releases the
        /// connection point. A null connection point ends the method before the loop.
        /// </summary>
        private void Cleanup()
        {
            // Locking the provider instance means the sink list and the connection point are read
            // under one monitor. The lock statement releases that monitor on every exit, including
            // the early return.
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    // Order matters here: each Unadvise is a call on the connection point, so all
                    // of them must happen before ReleaseComObject gives that object up.
                    foreach (__comSaleRtnFind_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // This decrements the reference count of the runtime callable wrapper for the
                    // connection point.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }

    /// <summary>
    /// These delegate types match the source interface's methods one for one. They are .NET-only,
    /// so COM never sees them.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comSaleRtnFind_ClickEventHandler();

    [ComVisible(false)]
    public delegate void __comSaleRtnFind_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void __comSaleRtnFind_KeyDownEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);

    /// <summary>
    /// KeyAscii is passed [In, Out] by reference, so whatever the handler stores in it travels back
    /// out of the sink's KeyPress call.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comSaleRtnFind_KeyPressEventHandler([In, Out] ref short KeyAscii);

    [ComVisible(false)]
    public delegate void __comSaleRtnFind_KeyUpEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);

    /// <summary>
    /// Mouse handlers get Button, Shift, X and Y by reference, with X and Y as float, so any value
    /// a handler changes is returned to the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comSaleRtnFind_MouseDownEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    [ComVisible(false)]
    public delegate void __comSaleRtnFind_MouseMoveEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    [ComVisible(false)]
    public delegate void __comSaleRtnFind_MouseUpEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    /// <summary>
    /// This is an IDispatch-only source interface. Calls find its methods by DispId 1 through 8, so
    /// a DispId must not change even if a method is moved or renamed.
    /// </summary>
    [ComImport]
    [Guid("89E53765-99F4-4C3C-8165-C2BDB258C71B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comSaleRtnFind
    {
        [DispId(1)]
        void Click();
        [DispId(2)]
        void DblClick();
        [DispId(3)]
        void KeyDown([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        [DispId(4)]
        void KeyPress([In, Out] ref short KeyAscii);
        [DispId(5)]
        void KeyUp([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        [DispId(6)]
        void MouseDown([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [DispId(7)]
        void MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [DispId(8)]
        void MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
    }

    /// <summary>
    /// COM sees this event sink only as __comSaleRtnFind, because ClassInterface(None) suppresses a
    /// generated class interface. Each call it receives is relayed to the delegate field for that
    /// event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comSaleRtnFind_SinkHelper : __comSaleRtnFind
    {
        /// <summary>
        /// These are the handlers the sink relays to; when a field is null, the event arrives and
        /// is ignored.
        /// </summary>
        public __comSaleRtnFind_ClickEventHandler m_ClickDelegate;
        public __comSaleRtnFind_DblClickEventHandler m_DblClickDelegate;
        public __comSaleRtnFind_KeyDownEventHandler m_KeyDownDelegate;
        public __comSaleRtnFind_KeyPressEventHandler m_KeyPressDelegate;
        public __comSaleRtnFind_KeyUpEventHandler m_KeyUpDelegate;
        public __comSaleRtnFind_MouseDownEventHandler m_MouseDownDelegate;
        public __comSaleRtnFind_MouseMoveEventHandler m_MouseMoveDelegate;
        public __comSaleRtnFind_MouseUpEventHandler m_MouseUpDelegate;
        /// <summary>
        /// This is the cookie of this sink's connection, which Cleanup reads for Unadvise. The
        /// constructor sets it to 0, and it keeps that value until something assigns it.
        /// </summary>
        public int m_dwCookie;

        internal __comSaleRtnFind_SinkHelper()
        {
            m_dwCookie = 0;
        }

        public void Click()
        {
            if (m_ClickDelegate != null) m_ClickDelegate();
        }

        public void DblClick()
        {
            if (m_DblClickDelegate != null) m_DblClickDelegate();
        }

        public void KeyDown([In, Out] ref short KeyCode, [In, Out] ref short Shift)
        {
            // KeyDown checks for a handler, then passes both arguments by reference so that the
            // handler's writes reach the caller.
            if (m_KeyDownDelegate != null) m_KeyDownDelegate(ref KeyCode, ref Shift);
        }

        public void KeyPress([In, Out] ref short KeyAscii)
        {
            if (m_KeyPressDelegate != null) m_KeyPressDelegate(ref KeyAscii);
        }

        public void KeyUp([In, Out] ref short KeyCode, [In, Out] ref short Shift)
        {
            if (m_KeyUpDelegate != null) m_KeyUpDelegate(ref KeyCode, ref Shift);
        }

        public void MouseDown([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y)
        {
            // MouseDown follows the same relay shape as the other methods: nothing happens without
            // a handler, and otherwise all four arguments go through by reference.
            if (m_MouseDownDelegate != null) m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
        }

        public void MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y)
        {
            if (m_MouseMoveDelegate != null) m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
        }

        public void MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y)
        {
            if (m_MouseUpDelegate != null) m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
        }
    }
}
