// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comSaleChangeInventory
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Eight events, Click through MouseUp, each with an add_ and remove_ method taking the
    /// delegate type declared below. The comSLSChangeInv interface inherits these alongside
    /// _comSLSChangeInv.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comSLSChangeInv_Event
    {
        void add_Click(__comSLSChangeInv_ClickEventHandler handler);
        void remove_Click(__comSLSChangeInv_ClickEventHandler handler);
        void add_DblClick(__comSLSChangeInv_DblClickEventHandler handler);
        void remove_DblClick(__comSLSChangeInv_DblClickEventHandler handler);
        void add_KeyDown(__comSLSChangeInv_KeyDownEventHandler handler);
        void remove_KeyDown(__comSLSChangeInv_KeyDownEventHandler handler);
        void add_KeyPress(__comSLSChangeInv_KeyPressEventHandler handler);
        void remove_KeyPress(__comSLSChangeInv_KeyPressEventHandler handler);
        void add_KeyUp(__comSLSChangeInv_KeyUpEventHandler handler);
        void remove_KeyUp(__comSLSChangeInv_KeyUpEventHandler handler);
        void add_MouseDown(__comSLSChangeInv_MouseDownEventHandler handler);
        void remove_MouseDown(__comSLSChangeInv_MouseDownEventHandler handler);
        void add_MouseMove(__comSLSChangeInv_MouseMoveEventHandler handler);
        void remove_MouseMove(__comSLSChangeInv_MouseMoveEventHandler handler);
        void add_MouseUp(__comSLSChangeInv_MouseUpEventHandler handler);
        void remove_MouseUp(__comSLSChangeInv_MouseUpEventHandler handler);
    }


    partial class __comSLSChangeInv_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comSLSChangeInv_EventProvider()
        {
            Cleanup();
        }

        /// <summary>
        /// Called from the finalizer. Under the provider's monitor, it unadvises each sink helper
        /// using its cookie and releases the connection point last, after the Unadvise calls that
        /// need it.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                // Exceptions from Unadvise or ReleaseComObject are discarded so none reach the
                // finalizer. Returning on a null connection point still leaves the lock through
                // its implicit finally.
                try
                {
                    if (m_ConnectionPoint == null) return;
                    foreach (__comSLSChangeInv_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }

    [ComVisible(false)]
    public delegate void __comSLSChangeInv_ClickEventHandler();

    [ComVisible(false)]
    public delegate void __comSLSChangeInv_DblClickEventHandler();

    /// <summary>
    /// Parameters passed by ref with [In, Out] let a handler write new values that are marshaled
    /// back to the caller that raised the event. The KeyUp and mouse delegates below follow the
    /// same pattern.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comSLSChangeInv_KeyDownEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);

    [ComVisible(false)]
    public delegate void __comSLSChangeInv_KeyPressEventHandler([In, Out] ref short KeyAscii);

    [ComVisible(false)]
    public delegate void __comSLSChangeInv_KeyUpEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);

    /// <summary>
    /// Mouse events carry Button and Shift as short and the position X, Y as float, all by
    /// reference.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comSLSChangeInv_MouseDownEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    [ComVisible(false)]
    public delegate void __comSLSChangeInv_MouseMoveEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    [ComVisible(false)]
    public delegate void __comSLSChangeInv_MouseUpEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    /// <summary>
    /// Dispatch-only source interface: the control raises an event by invoking the DispId on each
    /// method, 1 for Click through 8 for MouseUp. A DispId changed here no longer matches the
    /// number the control invokes.
    /// </summary>
    [ComImport]
    [Guid("EE6E30F3-D944-420E-9020-ADF56F88A747")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comSLSChangeInv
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
    /// Implements the source interface for one connection. With ClassInterfaceType.None, COM sees
    /// only __comSLSChangeInv, and each callback forwards to its delegate field.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comSLSChangeInv_SinkHelper : __comSLSChangeInv
    {
        /// <summary>
        /// One delegate per event, null until assigned. A field may hold a multicast delegate, and
        /// every target then runs on each call.
        /// </summary>
        public __comSLSChangeInv_ClickEventHandler m_ClickDelegate;
        public __comSLSChangeInv_DblClickEventHandler m_DblClickDelegate;
        public __comSLSChangeInv_KeyDownEventHandler m_KeyDownDelegate;
        public __comSLSChangeInv_KeyPressEventHandler m_KeyPressDelegate;
        public __comSLSChangeInv_KeyUpEventHandler m_KeyUpDelegate;
        public __comSLSChangeInv_MouseDownEventHandler m_MouseDownDelegate;
        public __comSLSChangeInv_MouseMoveEventHandler m_MouseMoveDelegate;
        public __comSLSChangeInv_MouseUpEventHandler m_MouseUpDelegate;
        /// <summary>
        /// Starts at 0 and is the value the provider's cleanup hands to Unadvise for this helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly creates helpers.
        /// </summary>
        internal __comSLSChangeInv_SinkHelper()
        {
            m_dwCookie = 0;
        }

        public void Click()
        {
            // A null delegate makes the event a no-op, so a helper may be advised with only some
            // events wired.
            if (m_ClickDelegate != null) m_ClickDelegate();
        }

        public void DblClick()
        {
            if (m_DblClickDelegate != null) m_DblClickDelegate();
        }

        public void KeyDown([In, Out] ref short KeyCode, [In, Out] ref short Shift)
        {
            // KeyCode and Shift are passed on by reference, so whatever the handler assigns is
            // what KeyDown leaves in the caller's variables.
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
            // All four mouse arguments are forwarded by reference, and changes made by the handler
            // flow back the same way.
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
    public interface _comSLSChangeInv
    {
        /// <summary>
        /// Properties and one method of the default interface. The names and types here are what
        /// callers bind to, and ClearShow returns an untyped object.
        /// </summary>
        string OLeConnectionString { get; set; }
        int UserID { get; set; }
        object ClearShow();
    }

    /// <summary>
    /// Combines the default interface with the event interface, so one reference gives both the
    /// properties and the add_/remove_ event methods.
    /// </summary>
    public interface comSLSChangeInv : _comSLSChangeInv, __comSLSChangeInv_Event
    {
    }
}
