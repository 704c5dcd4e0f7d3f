/*
 * Declares the COM contract of an inventory-find control and the managed plumbing that delivers
 * its events. Incoming events arrive through the dispatch interface __comInventoryFind1.
 * __comInventoryFind1_SinkHelper implements that interface and forwards each call to whichever
 * managed delegate is stored in its matching field. Outgoing calls go through _comInventoryFind1,
 * which comInventoryFind1Class implements as extern members bound to the COM object. Every event
 * delegate type mirrors its interface method's parameters, so values pass unchanged between the
 * two.
 */
namespace comInventoryFind
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Event sink handed to the COM event source: each interface method is a null-checked forward
    /// to one delegate field, so an event with no handler attached is silently ignored.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __comInventoryFind1_SinkHelper : comInventoryFind.__comInventoryFind1
    {
        
        /// <summary>
        /// One delegate field per event, all public so the code that wires up handlers can set or
        /// clear them directly; a null field means that event is dropped.
        /// </summary>
        public comInventoryFind.__comInventoryFind1_ClickEventHandler m_ClickDelegate;
        
        public comInventoryFind.__comInventoryFind1_DblClickEventHandler m_DblClickDelegate;
        
        public comInventoryFind.__comInventoryFind1_KeyDownEventHandler m_KeyDownDelegate;
        
        public comInventoryFind.__comInventoryFind1_KeyPressEventHandler m_KeyPressDelegate;
        
        public comInventoryFind.__comInventoryFind1_KeyUpEventHandler m_KeyUpDelegate;
        
        public comInventoryFind.__comInventoryFind1_MouseDownEventHandler m_MouseDownDelegate;
        
        public comInventoryFind.__comInventoryFind1_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public comInventoryFind.__comInventoryFind1_MouseUpEventHandler m_MouseUpDelegate;
        
        /// <summary>
        /// Starts at 0 and is public so the code that connects this sink can record the
        /// connection's cookie here; nothing in this class reads it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Click and DblClick carry no arguments, so they only check the field and invoke it.
        /// </summary>
        public void Click()
        {
            if ((this.m_ClickDelegate != null))
            {
                this.m_ClickDelegate();
            }
        }
        
        public void DblClick()
        {
            if ((this.m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate();
            }
        }
        
        /// <summary>
        /// Arguments are passed by reference all the way to the handler, so a handler that assigns
        /// KeyCode or Shift hands the new value back to the event source when the call returns.
        /// </summary>
        public void KeyDown(ref short a, ref short b)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(ref a, ref b);
            }
        }
        
        /// <summary>
        /// Same by-reference forwarding: any value the handler writes into the single short goes
        /// back to the caller.
        /// </summary>
        public void KeyPress(ref short a)
        {
            if ((this.m_KeyPressDelegate != null))
            {
                this.m_KeyPressDelegate(ref a);
            }
        }
        
        public void KeyUp(ref short a, ref short b)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(ref a, ref b);
            }
        }
        
        /// <summary>
        /// The three mouse handlers share one shape: two 16-bit shorts (button and shift state) and
        /// two 32-bit floats (X and Y), all by reference.
        /// </summary>
        public void MouseDown(ref short a, ref short b, ref float c, ref float d)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(ref a, ref b, ref c, ref d);
            }
        }
        
        public void MouseMove(ref short a, ref short b, ref float c, ref float d)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(ref a, ref b, ref c, ref d);
            }
        }
        
        public void MouseUp(ref short a, ref short b, ref float c, ref float d)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(ref a, ref b, ref c, ref d);
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly creates sinks; every delegate starts null and the cookie
        /// at 0, so no handler runs until a field is set.
        /// </summary>
        internal __comInventoryFind1_SinkHelper()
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
    }
    
    /// <summary>
    /// Source (event) interface reached only through IDispatch, so the event source invokes methods
    /// by DispId; changing a DispId here means that event no longer reaches the matching sink
    /// method.
    /// </summary>
    [ComImport()]
    [Guid("7C7CD0D3-32A3-4CA0-A1B1-59DAC6514CC0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface __comInventoryFind1
    {
        
        /// <summary>
        /// PreserveSig keeps the void signature as declared, without HRESULT translation to
        /// exceptions.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick();
        
        /// <summary>
        /// The In/Out and I2 marshaling must match the delegate with the same name so values copy
        /// through without conversion.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown([In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short KeyCode, [In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Shift);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress([In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short KeyAscii);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp([In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short KeyCode, [In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Shift);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseDown([In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Button, [In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Shift, [In()] [Out()] [MarshalAs(UnmanagedType.R4)] ref float X, [In()] [Out()] [MarshalAs(UnmanagedType.R4)] ref float Y);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseMove([In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Button, [In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Shift, [In()] [Out()] [MarshalAs(UnmanagedType.R4)] ref float X, [In()] [Out()] [MarshalAs(UnmanagedType.R4)] ref float Y);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp([In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Button, [In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Shift, [In()] [Out()] [MarshalAs(UnmanagedType.R4)] ref float X, [In()] [Out()] [MarshalAs(UnmanagedType.R4)] ref float Y);
    }
    
    /// <summary>
    /// Delegate types are hidden from COM; each must keep the exact parameter list and marshaling
    /// of its interface method, since the sink passes its ref arguments straight through.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comInventoryFind1_ClickEventHandler();
    
    [ComVisible(false)]
    public delegate void __comInventoryFind1_DblClickEventHandler();
    
    [ComVisible(false)]
    public delegate void __comInventoryFind1_KeyDownEventHandler([In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short KeyCode, [In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Shift);
    
    [ComVisible(false)]
    public delegate void __comInventoryFind1_KeyPressEventHandler([In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short KeyAscii);
    
    [ComVisible(false)]
    public delegate void __comInventoryFind1_KeyUpEventHandler([In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short KeyCode, [In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Shift);
    
    [ComVisible(false)]
    public delegate void __comInventoryFind1_MouseDownEventHandler([In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Button, [In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Shift, [In()] [Out()] [MarshalAs(UnmanagedType.R4)] ref float X, [In()] [Out()] [MarshalAs(UnmanagedType.R4)] ref float Y);
    
    [ComVisible(false)]
    public delegate void __comInventoryFind1_MouseMoveEventHandler([In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Button, [In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Shift, [In()] [Out()] [MarshalAs(UnmanagedType.R4)] ref float X, [In()] [Out()] [MarshalAs(UnmanagedType.R4)] ref float Y);
    
    [ComVisible(false)]
    public delegate void __comInventoryFind1_MouseUpEventHandler([In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Button, [In()] [Out()] [MarshalAs(UnmanagedType.I2)] ref short Shift, [In()] [Out()] [MarshalAs(UnmanagedType.R4)] ref float X, [In()] [Out()] [MarshalAs(UnmanagedType.R4)] ref float Y);
    
    /// <summary>
    /// Incoming interface of the control, marked dual in the type library and declared without an
    /// InterfaceType attribute, so the runtime treats it as dual: methods must stay in this order
    /// for vtable calls and keep their DispIds for late-bound calls.
    /// </summary>
    [ComImport()]
    [Guid("A8D8C87E-B323-42AD-815C-5F3E1A5BB27A")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _comInventoryFind1
    {
        /// <summary>
        /// The DispIds are sparse, so ClearShow and ToExcel must keep these exact numbers rather
        /// than being renumbered in sequence.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// UnmanagedType.Struct marshals the return as a VARIANT, so the result arrives as a boxed
        /// managed value whose type depends on what the control returns.
        /// </summary>
        [DispId(1610809355)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ClearShow();
        
        /// <summary>
        /// WhereClause travels as a BSTR in both directions, so the caller's string variable holds
        /// whatever value the control leaves in it after the call.
        /// </summary>
        [DispId(1610809359)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ToExcel([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
    }
    
    [ClassInterface(((short)(ClassInterfaceType.None)))]
    [Guid("EC758ED4-1601-4859-9BB6-9AD325F3DF80")]
    [ComSourceInterfaces("comInventoryFind.__comInventoryFind1\0\0")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ComImport()]
    public partial class comInventoryFind1Class : comInventoryFind._comInventoryFind1, comInventoryFind1, comInventoryFind.__comInventoryFind1_Event
    {
        
        /// <summary>
        /// Extern InternalCall members have no managed body; the runtime routes each call to the
        /// underlying COM object by the interface binding, and the DispIds match those on
        /// _comInventoryFind1.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        
        [DispId(1610809355)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object ClearShow();
        
        /// <summary>
        /// Same by-reference BSTR contract as the interface method, so this signature must stay
        /// identical to the one on _comInventoryFind1 for the binding to resolve.
        /// </summary>
        [DispId(1610809359)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object ToExcel([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
    }
}
