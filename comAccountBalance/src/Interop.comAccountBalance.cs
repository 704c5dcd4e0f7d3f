/*
 * Declares the managed bindings for a COM control and its event interface, so .NET code can call
 * the control and receive its callbacks. Calls into the control go through _comAccountBalance1 and
 * comAccountBalance1Class, whose methods have no bodies and are dispatched by the runtime by
 * DispId. Events travel the other way: the control calls the dispatch-only interface
 * __comAccountBalance1, which the sink helper implements by forwarding each call to whichever
 * delegate is stored in the matching field.
 */
namespace comAccountBalance {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    /// <summary>
    /// Kept out of COM's view because these delegates exist only for managed subscribers. The three
    /// mouse delegates take every argument by reference, so a handler's writes reach the caller's
    /// variables.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comAccountBalance1_MouseMoveEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    [ComVisible(false)]
    public delegate void __comAccountBalance1_MouseDownEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    [ComVisible(false)]
    public delegate void __comAccountBalance1_MouseUpEventHandler([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);

    /// <summary>
    /// Both relationship callbacks pass two integers by value, so a handler cannot change what the
    /// control sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comAccountBalance1_CreateNewRelationshipEventHandler([In] int FormTypeID, [In] int FormID);

    [ComVisible(false)]
    public delegate void __comAccountBalance1_ShowRelationshipsEventHandler([In] int FormTypeID, [In] int FormID);
    
    /// <summary>
    /// comAccountBalance.__comAccountBalance1
    /// </summary>
    [ComImport()]
    [Guid("5F468515-3A84-4DD6-A266-E626B61DB612")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __comAccountBalance1 {
        
        /// <summary>
        /// PreserveSig keeps each signature exactly as declared, so no HRESULT is turned into an
        /// exception. The [In, Out] ref arguments marshal a handler's changes back to the control
        /// after the call.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void MouseDown([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void CreateNewRelationship([In] int FormTypeID, [In] int FormID);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void ShowRelationships([In] int FormTypeID, [In] int FormID);
    }

    /// <summary>
    /// ClassInterfaceType.None means COM sees this object only through __comAccountBalance1, the
    /// interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comAccountBalance1_SinkHelper : __comAccountBalance1 {
        
        /// <summary>
        /// Each event has one delegate field. Combining delegates lets several handlers share it,
        /// while plain assignment replaces any earlier handler.
        /// </summary>
        public __comAccountBalance1_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public __comAccountBalance1_MouseDownEventHandler m_MouseDownDelegate;
        
        public __comAccountBalance1_MouseUpEventHandler m_MouseUpDelegate;
        
        public __comAccountBalance1_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;
        
        public __comAccountBalance1_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;
        
        /// <summary>
        /// Starts at zero in the constructor and is not read anywhere in this class.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Passes the arguments on by ref so a handler's edits flow back to the control. When no
        /// delegate is set, the event is dropped and the arguments stay as they were.
        /// </summary>
        public void MouseMove(ref short a, ref short b, ref float c, ref float d) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(ref a, ref b, ref c, ref d);
                return;
            }
        }
        
        public void MouseDown(ref short a, ref short b, ref float c, ref float d) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(ref a, ref b, ref c, ref d);
                return;
            }
        }
        
        public void MouseUp(ref short a, ref short b, ref float c, ref float d) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(ref a, ref b, ref c, ref d);
                return;
            }
        }
        
        /// <summary>
        /// Same forwarding pattern with plain integers. A null delegate means the call does
        /// nothing.
        /// </summary>
        public void CreateNewRelationship(int a, int b) {
            if ((this.m_CreateNewRelationshipDelegate != null)) {
                this.m_CreateNewRelationshipDelegate(a, b);
                return;
            }
        }
        
        public void ShowRelationships(int a, int b) {
            if ((this.m_ShowRelationshipsDelegate != null)) {
                this.m_ShowRelationshipsDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink. Every handler starts null, so
        /// events arriving before subscription are ignored.
        /// </summary>
        internal __comAccountBalance1_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_MouseMoveDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_CreateNewRelationshipDelegate = null;
            this.m_ShowRelationshipsDelegate = null;
        }
    }
    
    /// <summary>
    /// comAccountBalance._comAccountBalance1
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("B79AFC47-3295-4F71-8278-F5BF0826BBAD")]
    public partial interface _comAccountBalance1 {
        
        /// <summary>
        /// UnmanagedType.Struct marshals a VARIANT, which reaches managed code as object. The
        /// caller must check its runtime type.
        /// </summary>
        [DispId(0x6003000D)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ClearShow();
        
        [DispId(0x6003001E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetColor();
        
        [DispId(0x6003001F)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object AccountsTabSet();
        
        [DispId(0x60030020)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object View();
        
        /// <summary>
        /// NoLevel is passed by reference, so the control may change it. The returned BSTR is
        /// converted to a managed string.
        /// </summary>
        [DispId(0x60030021)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string nSpace([In, Out] ref short NoLevel);
    }
    
    /// <summary>
    /// CoClass: comAccountBalance.comAccountBalance1
    /// Interface: _comAccountBalance1
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [Guid("B447C250-8036-45A9-95AA-CC560B2128F9")]
    [ComSourceInterfaces("comAccountBalance.__comAccountBalance1\0\0")]
    public partial class comAccountBalance1Class : _comAccountBalance1, comAccountBalance1, __comAccountBalance1_Event {
        
        /// <summary>
        /// Each extern method has no managed body and carries the same DispId as its interface
        /// counterpart, so calls through the class and through the interface reach the same control
        /// member.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6003000D)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object ClearShow();
        
        [DispId(0x6003001E)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetColor();
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6003001F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object AccountsTabSet();
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60030020)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object View();
        
        /// <summary>
        /// As on the interface, NoLevel can come back changed after the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60030021)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string nSpace([In, Out] ref short NoLevel);
    }
}
