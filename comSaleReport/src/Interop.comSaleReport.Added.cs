// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comSaleReport
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Handlers are attached through explicit add_/remove_ method pairs rather than C# event
    /// declarations. Code subscribes by calling add_Click(handler) and unsubscribes by calling
    /// remove_Click with that handler.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comSaleRpt_Event
    {
        void add_Click(__comSaleRpt_ClickEventHandler handler);
        void remove_Click(__comSaleRpt_ClickEventHandler handler);
        void add_DblClick(__comSaleRpt_DblClickEventHandler handler);
        void remove_DblClick(__comSaleRpt_DblClickEventHandler handler);
        void add_KeyDown(__comSaleRpt_KeyDownEventHandler handler);
        void remove_KeyDown(__comSaleRpt_KeyDownEventHandler handler);
        void add_KeyPress(__comSaleRpt_KeyPressEventHandler handler);
        void remove_KeyPress(__comSaleRpt_KeyPressEventHandler handler);
        void add_KeyUp(__comSaleRpt_KeyUpEventHandler handler);
        void remove_KeyUp(__comSaleRpt_KeyUpEventHandler handler);
        void add_MouseDown(__comSaleRpt_MouseDownEventHandler handler);
        void remove_MouseDown(__comSaleRpt_MouseDownEventHandler handler);
        void add_MouseMove(__comSaleRpt_MouseMoveEventHandler handler);
        void remove_MouseMove(__comSaleRpt_MouseMoveEventHandler handler);
        void add_MouseUp(__comSaleRpt_MouseUpEventHandler handler);
        void remove_MouseUp(__comSaleRpt_MouseUpEventHandler handler);
    }


    partial class __comSaleRpt_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comSaleRpt_EventProvider()
        {
            // All of the finalizer's work happens in Cleanup, which catches every exception, so
            // nothing escapes onto the finalizer thread.
            Cleanup();
        }

        /// <summary>
        /// Cleanup unadvises each sink helper by its stored cookie and then releases the connection
        /// point. If the connection point is null, it returns without touching the sink list.
        /// </summary>
        private void Cleanup()
        {
            // The monitor on the provider instance is held across the whole loop and the release.
            // The lock statement frees it even when the early return or an exception leaves the
            // block.
            lock (this)
            {
                try
                {
                    if (m_ConnectionPoint == null) return;
                    // Unadvise must run for every helper before the release below, because each
                    // Unadvise is a call on the object that the release gives up.
                    foreach (__comSaleRpt_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // ReleaseComObject lowers the reference count of the runtime callable wrapper
                    // for the connection point.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }

    /// <summary>
    /// These are the handler types for the eight events. ComVisible(false) keeps them out of what
    /// COM sees, and each parameter list matches the __comSaleRpt method of the same name.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comSaleRpt_ClickEventHandler();

    [ComVisible(false)]
    public delegate void __comSaleRpt_DblClickEventHandler();

    /// <summary>
    /// The parameters are [In, Out] ref, so a handler that assigns KeyCode or Shift changes the
    /// values that the sink passes back to the caller of KeyDown.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comSaleRpt_KeyDownEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);

    [ComVisible(false)]
    public delegate void __comSaleRpt_KeyPressEventHandler([In, Out] ref short KeyAscii);

    [ComVisible(false)]
    public delegate void __comSaleRpt_KeyUpEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);

    [ComVisible(false)]
    public delegate void __comSaleRpt_MouseDownEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    [ComVisible(false)]
    public delegate void __comSaleRpt_MouseMoveEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    [ComVisible(false)]
    public delegate void __comSaleRpt_MouseUpEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    /// <summary>
    /// This is the dispatch source interface that the sink implements. Calls arrive through
    /// IDispatch and are matched by DispId, so the numbers 1 to 8, not the method order, decide
    /// which method runs.
    /// </summary>
    [ComImport]
    [Guid("CC571532-8C1A-4291-836D-9D38BFB560C8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comSaleRpt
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
    /// This object receives the control's events. ClassInterface(None) exposes only __comSaleRpt to
    /// COM, and each method forwards to one delegate field.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comSaleRpt_SinkHelper : __comSaleRpt
    {
        /// <summary>
        /// There is one public delegate field per event, and a field left null makes the matching
        /// method below do nothing.
        /// </summary>
        public __comSaleRpt_ClickEventHandler m_ClickDelegate;
        public __comSaleRpt_DblClickEventHandler m_DblClickDelegate;
        public __comSaleRpt_KeyDownEventHandler m_KeyDownDelegate;
        public __comSaleRpt_KeyPressEventHandler m_KeyPressDelegate;
        public __comSaleRpt_KeyUpEventHandler m_KeyUpDelegate;
        public __comSaleRpt_MouseDownEventHandler m_MouseDownDelegate;
        public __comSaleRpt_MouseMoveEventHandler m_MouseMoveDelegate;
        public __comSaleRpt_MouseUpEventHandler m_MouseUpDelegate;
        /// <summary>
        /// Cleanup passes this connection cookie to Unadvise. The constructor sets it to 0, and it
        /// stays 0 until a value is stored in it.
        /// </summary>
        public int m_dwCookie;

        internal __comSaleRpt_SinkHelper()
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


    // The repo holds no IID for this interface; the zero GUID stands in for it.
    [ComImport]
    [Guid("00000000-0000-0000-0000-000000000000")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _comSaleRpt
    {
        /// <summary>
        /// With no InterfaceType attribute, the runtime treats this interface as dual and calls it
        /// through vtable slots in declaration order. Reordering the members would shift the slot
        /// that every later member is called through.
        /// </summary>
        string OLEConnectionString { get; set; }
        short UserID { get; set; }
        short PositionID { get; set; }
        short EmployeeID { get; set; }
        object ClearShow();
    }

    /// <summary>
    /// This is a plain .NET interface joining the control's members and events. It has neither
    /// ComImport nor CoClass, so new comSaleRpt() does not compile.
    /// </summary>
    public interface comSaleRpt : _comSaleRpt, __comSaleRpt_Event
    {
    }
}
