/*
 * Connects a COM report control's events and methods to managed code. The COM object raises its
 * events through the dispatch interface __comPurchaseReport1, which the sink helper implements by
 * forwarding each call to its matching delegate field, or skipping it when that field is null.
 * Handlers use the delegate types, whose ref parameters let a handler change key, button, shift
 * and position values in place. comPurchaseReport1Class binds the coclass to that event source and
 * exposes its Refresh and ClearShow methods.
 */
namespace comPurchaseReport {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// FHidden keeps the type out of type-library browsing, and ClassInterfaceType.None stops a
    /// class interface being made, so COM sees it only through __comPurchaseReport1.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __comPurchaseReport1_SinkHelper : __comPurchaseReport1 {
        
        /// <summary>
        /// Starts at zero in the constructor. Nothing in this class reads or writes it after that.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each delegate field starts null and serves one event. Assigning a delegate turns its
        /// event on, and setting it back to null makes that event a no-op.
        /// </summary>
        public __comPurchaseReport1_ClickEventHandler m_ClickDelegate;
        
        public __comPurchaseReport1_DblClickEventHandler m_DblClickDelegate;
        
        public __comPurchaseReport1_KeyDownEventHandler m_KeyDownDelegate;
        
        public __comPurchaseReport1_KeyPressEventHandler m_KeyPressDelegate;
        
        public __comPurchaseReport1_KeyUpEventHandler m_KeyUpDelegate;
        
        public __comPurchaseReport1_MouseDownEventHandler m_MouseDownDelegate;
        
        public __comPurchaseReport1_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public __comPurchaseReport1_MouseUpEventHandler m_MouseUpDelegate;
        
        /// <summary>
        /// Handler-free events return at once, so the COM caller never meets a null delegate.
        /// </summary>
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
            }
        }
        
        public void DblClick() {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate();
            }
        }
        
        /// <summary>
        /// Values go by reference, so a handler that sets KeyCode to 0 passes that 0 back to the
        /// COM caller as the new key code.
        /// </summary>
        public void KeyDown(ref short a, ref short b) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(ref a, ref b);
            }
        }
        
        public void KeyPress(ref short a) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate(ref a);
            }
        }
        
        public void KeyUp(ref short a, ref short b) {
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate(ref a, ref b);
            }
        }
        
        /// <summary>
        /// All four values are forwarded by reference, so changes made by the handler go back to
        /// the COM source, matching the In/Out marshaling on the interface.
        /// </summary>
        public void MouseDown(ref short a, ref short b, ref float c, ref float d) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(ref a, ref b, ref c, ref d);
            }
        }
        
        public void MouseMove(ref short a, ref short b, ref float c, ref float d) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(ref a, ref b, ref c, ref d);
            }
        }
        
        public void MouseUp(ref short a, ref short b, ref float c, ref float d) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(ref a, ref b, ref c, ref d);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink. Every delegate starts null,
        /// so until one is assigned, each event call returns without doing anything.
        /// </summary>
        internal __comPurchaseReport1_SinkHelper() {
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
    /// InterfaceType 2 is ComInterfaceType.InterfaceIsIDispatch, so events arrive through
    /// IDispatch::Invoke and are matched to methods by the DispId on each one.
    /// </summary>
    [TypeLibType(((short)(4240)))]
    [Guid("98FBCF01-A5DD-458E-A196-AABB7377B130")]
    [InterfaceType(((short)(2)))]
    [ComImport()]
    public interface __comPurchaseReport1 {
        
        /// <summary>
        /// PreserveSig keeps the signature as declared, with no HRESULT-to-exception translation.
        /// DispIds 1 to 8 must match the source's numbering, or events reach the wrong method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Click();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void DblClick();
        
        /// <summary>
        /// In and Out together marshal each ref short both ways, so edits to KeyCode or Shift reach
        /// the event source.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void KeyDown([In(), Out()] ref short KeyCode, [In(), Out()] ref short Shift);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void KeyPress([In(), Out()] ref short KeyAscii);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void KeyUp([In(), Out()] ref short KeyCode, [In(), Out()] ref short Shift);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        void MouseDown([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        void MouseMove([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        void MouseUp([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);
    }
    
    /// <summary>
    /// ComVisible(false) keeps the handler delegates out of COM exposure. The sink helper is the
    /// only part COM calls.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comPurchaseReport1_ClickEventHandler();
    
    [ComVisible(false)]
    public delegate void __comPurchaseReport1_DblClickEventHandler();
    
    [ComVisible(false)]
    public delegate void __comPurchaseReport1_KeyDownEventHandler([In(), Out()] ref short KeyCode, [In(), Out()] ref short Shift);
    
    [ComVisible(false)]
    public delegate void __comPurchaseReport1_KeyPressEventHandler([In(), Out()] ref short KeyAscii);
    
    [ComVisible(false)]
    public delegate void __comPurchaseReport1_KeyUpEventHandler([In(), Out()] ref short KeyCode, [In(), Out()] ref short Shift);
    
    [ComVisible(false)]
    public delegate void __comPurchaseReport1_MouseDownEventHandler([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);
    
    [ComVisible(false)]
    public delegate void __comPurchaseReport1_MouseMoveEventHandler([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);
    
    [ComVisible(false)]
    public delegate void __comPurchaseReport1_MouseUpEventHandler([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);
    
    [TypeLibType(((short)(4304)))]
    [Guid("1BEC09EA-38DB-4A12-B26B-ADE5EE9C2C4C")]
    [ComImport()]
    public partial interface _comPurchaseReport1 {
        
        /// <summary>
        /// Calls go through the runtime to the COM object by the dispatch id shown, which the
        /// coclass declares again with the same value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        void Refresh();
        
        /// <summary>
        /// MarshalAs Struct on an object return marshals the result as a VARIANT, so callers get a
        /// boxed value or null and must cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
    }
    
    [TypeLibType(((short)(32)))]
    [Guid("E48E9804-0088-472F-8FD0-27DF08434336")]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("comPurchaseReport.__comPurchaseReport1\0\0")]
    [ComImport()]
    public partial class comPurchaseReport1Class : _comPurchaseReport1, comPurchaseReport1, __comPurchaseReport1_Event {
        
        /// <summary>
        /// ComSourceInterfaces names __comPurchaseReport1 as the event source, and the string ends
        /// with double null terminators. These extern members must keep the same DispIds as
        /// _comPurchaseReport1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        public virtual extern void Refresh();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClearShow();
    }
}
