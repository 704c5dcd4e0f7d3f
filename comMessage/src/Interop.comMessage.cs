/*
 * Declares the managed view of a COM control so that .NET code can call it and receive its events.
 * Calls on comMsgClass go through COM to the registered component, matched by dispatch ID. The
 * component raises its Timer event through the IDispatch-only __comMsg interface.
 * __comMsg_SinkHelper implements that interface and forwards each Timer call to a managed
 * __comMsg_TimerEventHandler delegate. comMsg___v0 declares the wider member set, including
 * properties, and uses the same dispatch IDs for the four shared methods.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comMessage {
    /// <summary>
    /// Receives the component's outgoing Timer call and forwards it to one delegate.
    /// ClassInterfaceType.None means COM sees only the __comMsg interface and no class interface of
    /// its own.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __comMsg_SinkHelper : __comMsg {
        /// <summary>
        /// Holds the single handler that receives Timer. A null value means no handler is attached,
        /// so Timer does nothing.
        /// </summary>
        public __comMsg_TimerEventHandler m_TimerDelegate;
        /// <summary>
        /// Set to zero on construction and not touched anywhere else in this file.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the COM component through __comMsg's dispatch ID 1. The null check below lets
        /// the event fire safely before a handler is attached, or after it is removed.
        /// </summary>
        public void Timer() {
            if (m_TimerDelegate != null) {
                m_TimerDelegate();
            }
        }
        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create a sink. Every
        /// new sink starts with no handler and a cookie of zero.
        /// </summary>
        internal __comMsg_SinkHelper() {
            m_dwCookie = 0;
            m_TimerDelegate = null;
        }
    }

    /// <summary>
    /// The component's outgoing event interface, named by ComSourceInterfaces on comMsgClass. Since
    /// it is IDispatch-only, the component reaches Timer by calling Invoke with dispatch ID 1, so
    /// the ID must not change.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("02A81FB1-F10B-4612-BB30-EB5ABAD85D22")]
    public interface __comMsg {
        /// <summary>
        /// PreserveSig keeps the void signature exactly as declared, so the runtime does not turn a
        /// returned HRESULT into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Timer();
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate hidden from COM. Its empty parameter list matches
    /// Timer, so the sink can call it with no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comMsg_TimerEventHandler();

    [ComImport]
    [Guid("CEA2A745-4177-4B0F-9BED-CBF11E1E9A3B")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public partial interface _comMsg {
        /// <summary>
        /// The dual interface for the component's methods. ID is passed by reference in both
        /// directions, so the caller's variable may hold a new value after View returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        bool View([In] [Out] ref int ID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        void SetFormInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809366)]
        bool ClearShow();
        /// <summary>
        /// The title goes out as a BSTR and can come back changed. The VARIANT result arrives as a
        /// plain object whose runtime type depends on the value the component returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809374)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object message([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string title);
    }

    [ComImport]
    [ComSourceInterfaces("comMessage.__comMsg\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("F0D0D27D-0784-4027-8345-C13C7418A84E")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    public partial class comMsgClass : _comMsg, comMsg, __comMsg_Event {
        /// <summary>
        /// comMsgClass has no managed bodies. Each extern method is forwarded to the COM object,
        /// and its dispatch ID must equal the one on _comMsg for late-bound calls to reach the same
        /// member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        public virtual extern bool View([In] [Out] ref int ID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        public virtual extern void SetFormInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809366)]
        public virtual extern bool ClearShow();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809374)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object message([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string title);
    }

    /// <summary>
    /// A hidden interface that carries the four _comMsg methods under the same dispatch IDs, plus
    /// properties. The getter and setter of each property share one dispatch ID, and COM tells them
    /// apart by the kind of invoke.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("51EC62DD-7390-4B41-955B-30703AD2471E")]
    public interface comMsg___v0 {
        /// <summary>
        /// Strings cross the boundary as BSTRs in both directions, and the same holds for UserName
        /// and OLEConnectionString.
        /// </summary>
        [DispId(1745027085)]
        string DataSource {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027085)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027085)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        bool View([In] [Out] ref int ID);
        [DispId(1745027084)]
        string UserName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027084)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027084)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        void SetFormInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809366)]
        bool ClearShow();
        [DispId(1745027083)]
        string OLEConnectionString {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027083)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027083)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Declared as a VARIANT, so the component decides which value types it accepts. The same
        /// applies to PositionID, EmployeeID, FormTitle, FormMessage, FormType and SystemID.
        /// </summary>
        [DispId(1745027082)]
        object UserID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027082)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027082)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [DispId(1745027081)]
        object PositionID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027081)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027081)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [DispId(1745027080)]
        object EmployeeID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027080)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027080)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [DispId(1745027079)]
        object FormTitle {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027079)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027079)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [DispId(1745027078)]
        object FormMessage {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        [DispId(1745027077)]
        object FormType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// A 16-bit value, so it holds only -32768 to 32767.
        /// </summary>
        [DispId(1745027076)]
        short Resualt {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            [param: In]
            set;
        }
        [DispId(1745027075)]
        object SystemID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        /// <summary>
        /// An OLE_COLOR packed into 32 bits as 0x00BBGGRR, so pure red is 0x000000FF. A high byte
        /// of 0x80 instead selects a system colour by index. BtmBackColor and FrameBackColor use
        /// the same format.
        /// </summary>
        [DispId(1745027074)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint FormBackColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            [param: In]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        [ComAliasName("stdole.OLE_COLOR")]
        [DispId(1745027073)]
        uint BtmBackColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            [param: In]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        [ComAliasName("stdole.OLE_COLOR")]
        [DispId(1745027072)]
        uint FrameBackColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [param: In]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        /// <summary>
        /// A 16-bit short, so values above 32767 cannot be assigned.
        /// </summary>
        [DispId(1745027095)]
        short Interval {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027095)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027095)]
            [param: In]
            set;
        }
        /// <summary>
        /// Shares dispatch ID 1610809374 with _comMsg.message, so both declarations reach the same
        /// member of the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809374)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object message([In] [Out] [MarshalAs(UnmanagedType.BStr)] ref string title);
    }
}
