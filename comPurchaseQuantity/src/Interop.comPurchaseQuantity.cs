#pragma warning disable 1591

namespace comPurchaseQuantity
{
    /// <summary>
    /// Receives the control's events by implementing the dispinterface. ClassInterfaceType.None
    /// stops COM from seeing a generated class interface, so the control can reach this object only
    /// through __comPurchaseQty.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __comPurchaseQty_SinkHelper : __comPurchaseQty
    {
        /// <summary>
        /// Integer that starts at 0; none of this class's own members read or change it after
        /// construction.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// There is one public delegate field per event, and each method below invokes only its own
        /// field, so assigning a Click handler has no effect on MouseMove. Being public fields,
        /// they can be set or combined directly from outside the class.
        /// </summary>
        public __comPurchaseQty_ClickEventHandler m_ClickDelegate;

        public __comPurchaseQty_DblClickEventHandler m_DblClickDelegate;

        public __comPurchaseQty_KeyDownEventHandler m_KeyDownDelegate;

        public __comPurchaseQty_KeyPressEventHandler m_KeyPressDelegate;

        public __comPurchaseQty_KeyUpEventHandler m_KeyUpDelegate;

        public __comPurchaseQty_MouseDownEventHandler m_MouseDownDelegate;

        public __comPurchaseQty_MouseMoveEventHandler m_MouseMoveDelegate;

        public __comPurchaseQty_MouseUpEventHandler m_MouseUpDelegate;

        public void Click()
        {
            // The null test turns an event with no handler into a no-op instead of a
            // NullReferenceException thrown back into the control's call.
            if (m_ClickDelegate != null) m_ClickDelegate();
        }

        public void DblClick()
        {
            if (m_DblClickDelegate != null) m_DblClickDelegate();
        }

        public void KeyDown([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short keyCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short shift)
        {
            // keyCode and shift go to the handler by reference, and because of the [In, Out]
            // marking any value the handler assigns is marshaled back to the control when the call
            // returns.
            if (m_KeyDownDelegate != null) m_KeyDownDelegate(ref keyCode,ref shift);
        }

        public void KeyPress([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short keyAscii)
        {
            // A handler that sets keyAscii to 0 makes the value handed back to the control 0
            // rather than the original key code.
            if (m_KeyPressDelegate != null) m_KeyPressDelegate(ref keyAscii);
        }

        public void KeyUp([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short keyCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short shift)
        {
            if (m_KeyUpDelegate != null) m_KeyUpDelegate(ref keyCode,ref shift);
        }

        public void MouseDown([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short button, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short shift, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float x, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float y)
        {
            // All four arguments go by reference, so button and shift (16-bit) and x and y
            // (single-precision) edited by the handler flow back to the control; the same holds
            // for MouseMove and MouseUp.
            if (m_MouseDownDelegate != null) m_MouseDownDelegate(ref button,ref shift,ref x,ref y);
        }

        public void MouseMove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short button, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short shift, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float x, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float y)
        {
            if (m_MouseMoveDelegate != null) m_MouseMoveDelegate(ref button,ref shift,ref x,ref y);
        }

        public void MouseUp([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short button, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short shift, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float x, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float y)
        {
            if (m_MouseUpDelegate != null) m_MouseUpDelegate(ref button,ref shift,ref x,ref y);
        }

        /// <summary>
        /// Internal, so only code in this assembly can create a sink. Every field is reset to 0 or
        /// null, which means a new sink forwards nothing until delegates are assigned.
        /// </summary>
        internal __comPurchaseQty_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
        }
    }

    /// <summary>
    /// COM-imported dispinterface describing the control's outgoing events. InterfaceIsIDispatch
    /// means the control invokes these members by DispId through IDispatch, not by vtable slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("A2E729DC-9C10-4F9F-B871-C65DE4FD02D5")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface __comPurchaseQty
    {
        /// <summary>
        /// DispIds 1 to 8 are how the control selects a method, so each must stay paired with its
        /// signature; renaming a method is harmless, but changing a DispId or a parameter type
        /// makes the control's calls reach the wrong handler or fail. PreserveSig keeps the
        /// signature exactly as written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void Click();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void DblClick();

        /// <summary>
        /// short and float map to the 16-bit integer and single-precision COM types; [In, Out]
        /// by-ref lets each value travel to the handler and back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void KeyDown([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short KeyCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Shift);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void KeyPress([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short KeyAscii);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void KeyUp([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short KeyCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Shift);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void MouseDown([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Button, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Shift, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float X, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float Y);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void MouseMove([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Button, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Shift, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float X, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float Y);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void MouseUp([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Button, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Shift, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float X, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float Y);
    }

    /// <summary>
    /// Each delegate mirrors its event method's signature exactly, because the sink passes its ref
    /// arguments straight through. ComVisible(false) keeps the delegates out of COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comPurchaseQty_ClickEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comPurchaseQty_DblClickEventHandler();

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comPurchaseQty_KeyDownEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short KeyCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Shift);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comPurchaseQty_KeyPressEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short KeyAscii);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comPurchaseQty_KeyUpEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short KeyCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Shift);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comPurchaseQty_MouseDownEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Button, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Shift, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float X, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float Y);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comPurchaseQty_MouseMoveEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Button, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Shift, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float X, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float Y);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comPurchaseQty_MouseUpEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Button, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short Shift, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float X, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float Y);

    /// <summary>
    /// Interface for calling into the control. FDual lets a caller bind either through the vtable
    /// or through IDispatch, so both the member order and the DispIds must match the control's.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("BFF8E022-5676-47D2-94DA-701120DBCC48")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _comPurchaseQty
    {
        /// <summary>
        /// Without PreserveSig, a failing HRESULT returned by the control is raised as a .NET
        /// exception instead of being returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809353)]
        void Refresh();

        /// <summary>
        /// MarshalAs Struct on an object return means a VARIANT, so the result arrives as whatever
        /// .NET value that VARIANT converts to, such as a string, a boxed number or null. Callers
        /// must check its type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809354)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ClearShow();
    }

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B6878BF9-2C52-40B4-A842-DE9038E170E2")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ComSourceInterfaces("comPurchaseQuantity.__comPurchaseQty\0\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class comPurchaseQtyClass : _comPurchaseQty, comPurchaseQty, __comPurchaseQty_Event
    {
        /// <summary>
        /// The class is ComImport with a class GUID, so new comPurchaseQtyClass() creates the COM
        /// control rather than a managed object. Its extern virtual members have no managed body
        /// and forward to that object, using the same DispIds as _comPurchaseQty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809353)]
        public virtual extern void Refresh();

        /// <summary>
        /// Calling ClearShow on the class or through a cast to _comPurchaseQty reaches the same COM
        /// method and returns the same VARIANT-marshaled object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809354)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ClearShow();
    }
}
