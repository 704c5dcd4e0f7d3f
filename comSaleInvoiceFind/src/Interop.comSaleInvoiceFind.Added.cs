// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comSaleInvoiceFind
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declares add_ and remove_ for each of eight events: Click, DblClick, the three key events
    /// and the three mouse events, using the delegate types that follow.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comSLSInvoiceFind_Event
    {
        void add_Click(comSaleInvoiceFind.__comSLSInvoiceFind_ClickEventHandler handler);
        void remove_Click(comSaleInvoiceFind.__comSLSInvoiceFind_ClickEventHandler handler);
        void add_DblClick(comSaleInvoiceFind.__comSLSInvoiceFind_DblClickEventHandler handler);
        void remove_DblClick(comSaleInvoiceFind.__comSLSInvoiceFind_DblClickEventHandler handler);
        void add_KeyDown(comSaleInvoiceFind.__comSLSInvoiceFind_KeyDownEventHandler handler);
        void remove_KeyDown(comSaleInvoiceFind.__comSLSInvoiceFind_KeyDownEventHandler handler);
        void add_KeyPress(comSaleInvoiceFind.__comSLSInvoiceFind_KeyPressEventHandler handler);
        void remove_KeyPress(comSaleInvoiceFind.__comSLSInvoiceFind_KeyPressEventHandler handler);
        void add_KeyUp(comSaleInvoiceFind.__comSLSInvoiceFind_KeyUpEventHandler handler);
        void remove_KeyUp(comSaleInvoiceFind.__comSLSInvoiceFind_KeyUpEventHandler handler);
        void add_MouseDown(comSaleInvoiceFind.__comSLSInvoiceFind_MouseDownEventHandler handler);
        void remove_MouseDown(comSaleInvoiceFind.__comSLSInvoiceFind_MouseDownEventHandler handler);
        void add_MouseMove(comSaleInvoiceFind.__comSLSInvoiceFind_MouseMoveEventHandler handler);
        void remove_MouseMove(comSaleInvoiceFind.__comSLSInvoiceFind_MouseMoveEventHandler handler);
        void add_MouseUp(comSaleInvoiceFind.__comSLSInvoiceFind_MouseUpEventHandler handler);
        void remove_MouseUp(comSaleInvoiceFind.__comSLSInvoiceFind_MouseUpEventHandler handler);
    }

    [ComVisible(false)]
    public delegate void __comSLSInvoiceFind_ClickEventHandler();

    [ComVisible(false)]
    public delegate void __comSLSInvoiceFind_DblClickEventHandler();

    /// <summary>
    /// Ref parameters marked [In, Out] let a handler replace KeyCode and Shift, and the new values
    /// are marshaled back to the code that raised the event.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comSLSInvoiceFind_KeyDownEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);

    /// <summary>
    /// KeyPress has only KeyAscii, a short passed by reference in the same way.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comSLSInvoiceFind_KeyPressEventHandler([In, Out] ref short KeyAscii);

    [ComVisible(false)]
    public delegate void __comSLSInvoiceFind_KeyUpEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);

    /// <summary>
    /// The three mouse delegates share one signature: Button and Shift as short, X and Y as float,
    /// all by reference.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comSLSInvoiceFind_MouseDownEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    [ComVisible(false)]
    public delegate void __comSLSInvoiceFind_MouseMoveEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    [ComVisible(false)]
    public delegate void __comSLSInvoiceFind_MouseUpEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    /// <summary>
    /// Dispatch source interface whose DispIds, 1 for Click up to 8 for MouseUp, are the numbers
    /// the control invokes to raise each event. The sink helper below implements it.
    /// </summary>
    [ComImport]
    [Guid("27630924-B5E3-43D4-9195-31ABC129081A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comSLSInvoiceFind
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
    /// Receives the callbacks for one advised connection. ClassInterfaceType.None keeps COM from
    /// seeing any class interface beyond __comSLSInvoiceFind.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comSLSInvoiceFind_SinkHelper : __comSLSInvoiceFind
    {
        /// <summary>
        /// Each event gets one delegate field, left null unless the subscribing code assigns it.
        /// </summary>
        public __comSLSInvoiceFind_ClickEventHandler m_ClickDelegate;
        public __comSLSInvoiceFind_DblClickEventHandler m_DblClickDelegate;
        public __comSLSInvoiceFind_KeyDownEventHandler m_KeyDownDelegate;
        public __comSLSInvoiceFind_KeyPressEventHandler m_KeyPressDelegate;
        public __comSLSInvoiceFind_KeyUpEventHandler m_KeyUpDelegate;
        public __comSLSInvoiceFind_MouseDownEventHandler m_MouseDownDelegate;
        public __comSLSInvoiceFind_MouseMoveEventHandler m_MouseMoveDelegate;
        public __comSLSInvoiceFind_MouseUpEventHandler m_MouseUpDelegate;
        /// <summary>
        /// Connection cookie for this helper, 0 when constructed. Unadvise takes this value to end
        /// the connection.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal constructor, so helpers are created only inside this assembly.
        /// </summary>
        internal __comSLSInvoiceFind_SinkHelper()
        {
            m_dwCookie = 0;
        }

        public void Click()
        {
            // With no delegate assigned, the click is ignored rather than raising
            // NullReferenceException.
            if (m_ClickDelegate != null) m_ClickDelegate();
        }

        public void DblClick()
        {
            // Same null check as Click: an unsubscribed double-click is dropped.
            if (m_DblClickDelegate != null) m_DblClickDelegate();
        }

        public void KeyDown([In, Out] ref short KeyCode, [In, Out] ref short Shift)
        {
            // Passes KeyCode and Shift through by reference, so the handler's assignments reach
            // the variables the caller passed in.
            if (m_KeyDownDelegate != null) m_KeyDownDelegate(ref KeyCode, ref Shift);
        }

        public void KeyPress([In, Out] ref short KeyAscii)
        {
            // KeyAscii goes to the handler by reference, so a value it writes comes back to the
            // caller.
            if (m_KeyPressDelegate != null) m_KeyPressDelegate(ref KeyAscii);
        }

        public void KeyUp([In, Out] ref short KeyCode, [In, Out] ref short Shift)
        {
            if (m_KeyUpDelegate != null) m_KeyUpDelegate(ref KeyCode, ref Shift);
        }

        public void MouseDown([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y)
        {
            // Button, Shift, X and Y are forwarded by reference, as in MouseMove and MouseUp
            // below.
            if (m_MouseDownDelegate != null) m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
        }

        public void MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y)
        {
            if (m_MouseMoveDelegate != null) m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
        }

        public void MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y)
        {
            // Last of the eight forwarding methods; like the others, it does nothing when its
            // delegate is null.
            if (m_MouseUpDelegate != null) m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
        }
    }
}
