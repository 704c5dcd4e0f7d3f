/*
 * Declares the managed bindings that let .NET code drive a COM control and receive its two events.
 * Outgoing calls go through comDistRtnClass, whose extern members the runtime forwards to the COM
 * object using the dispatch ids it shares with _comDistRtn. Events flow the other way: the control
 * calls CreateNewRelationship or ShowRelationships on an object implementing __comDistRtn, and
 * __comDistRtn_SinkHelper hands each call to the delegate stored for it. Both events carry the
 * same pair of integers, a form type id and a form id.
 */
namespace comDistributionReturn
{
    /// <summary>
    /// Receives the control's events by implementing the dispatch interface __comDistRtn.
    /// ClassInterfaceType.None means COM sees only the interfaces it implements, and FHidden keeps
    /// it out of type-library browsing.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __comDistRtn_SinkHelper : __comDistRtn
    {
        /// <summary>
        /// Handler for dispatch id 1. It holds one delegate value, so assigning it replaces any
        /// earlier handler unless the delegates are combined first.
        /// </summary>
        public __comDistRtn_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;

        /// <summary>
        /// Handler for dispatch id 2, with the same single-value rule as the field above.
        /// </summary>
        public __comDistRtn_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;

        /// <summary>
        /// Set to zero by the constructor. No other member here reads or writes it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes both integers through unchanged. When no delegate is set the call returns with no
        /// effect, so an event raised before a handler is assigned is dropped, not queued.
        /// </summary>
        public void CreateNewRelationship(int a, int b)
        {
            if (m_CreateNewRelationshipDelegate != null)
            {
                m_CreateNewRelationshipDelegate(a, b);
                return;
            }
        }

        /// <summary>
        /// Same pattern as CreateNewRelationship. The two events never share a handler, so setting
        /// one field does not subscribe to the other.
        /// </summary>
        public void ShowRelationships(int a, int b)
        {
            if (m_ShowRelationshipsDelegate != null)
            {
                m_ShowRelationshipsDelegate(a, b);
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly can create a sink. A new sink has no handlers and a zero
        /// cookie, and so it ignores every event until a delegate is stored.
        /// </summary>
        internal __comDistRtn_SinkHelper()
        {
            m_dwCookie = 0;
            m_CreateNewRelationshipDelegate = null;
            m_ShowRelationshipsDelegate = null;
        }
    }

    /// <summary>
    /// The event source interface. It is dispatch-only, so the control calls its members by
    /// dispatch id (1 and 2), not by vtable slot. The sink must implement both members for those
    /// ids to resolve.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("1556B6B1-ACF6-4DC1-82EE-A7795FE5464D"), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface __comDistRtn
    {
        /// <summary>
        /// PreserveSig keeps the signature exactly as declared, with no HRESULT-to-exception
        /// rewriting on this call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreateNewRelationship([System.Runtime.InteropServices.In] int FormTypeID, [System.Runtime.InteropServices.In] int FormID);
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowRelationships([System.Runtime.InteropServices.In] int FormTypeID, [System.Runtime.InteropServices.In] int FormID);
    }

    /// <summary>
    /// ComVisible(false) keeps the delegate types out of anything this assembly exposes to COM.
    /// They exist only for managed handlers.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comDistRtn_CreateNewRelationshipEventHandler([System.Runtime.InteropServices.In] int FormTypeID, [System.Runtime.InteropServices.In] int FormID);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comDistRtn_ShowRelationshipsEventHandler([System.Runtime.InteropServices.In] int FormTypeID, [System.Runtime.InteropServices.In] int FormID);

    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("1DA99AA9-8ABF-4C84-8AB6-C9067F0DF0FA"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public partial interface _comDistRtn
    {
        /// <summary>
        /// ReturnID is passed in both directions. The control receives the caller's value and may
        /// write back a different one, which the caller sees in its variable after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809355)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool View([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int ReturnID);
        [System.Runtime.InteropServices.DispId(1610809364)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetUserInfo();
        [System.Runtime.InteropServices.DispId(1610809365)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ClearShow();
        [System.Runtime.InteropServices.DispId(1610809366)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SearchInvoice();
        [System.Runtime.InteropServices.DispId(1610809367)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool UnloadInvoice();
        /// <summary>
        /// UnmanagedType.Struct on an object return marshals it as a VARIANT. The managed result is
        /// whatever .NET type that VARIANT converts to, so callers must check its type before
        /// casting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809368)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ViewTempDocs();
        [System.Runtime.InteropServices.DispId(1610809369)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ViewFinalDocs();
        /// <summary>
        /// Both arguments are 16-bit shorts, so values outside -32768 to 32767 cannot be passed
        /// without a narrowing cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809372)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DoSort([System.Runtime.InteropServices.In] short Current, [System.Runtime.InteropServices.In] short flxTempDocsSortCol);
    }

    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.ComSourceInterfaces("comDistributionReturn.__comDistRtn\0\0"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.Guid("3524F822-D8C1-452E-BCCF-E75E5CCE7867"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public partial class comDistRtnClass : _comDistRtn, comDistRtn, __comDistRtn_Event
    {
        /// <summary>
        /// None of these extern members has a managed body. Each call is forwarded to the
        /// underlying COM object, matched by the same dispatch id as the _comDistRtn member of the
        /// same name, so both paths reach one implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809355)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool View([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int ReturnID);
        [System.Runtime.InteropServices.DispId(1610809364)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetUserInfo();
        [System.Runtime.InteropServices.DispId(1610809365)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ClearShow();
        [System.Runtime.InteropServices.DispId(1610809366)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SearchInvoice();
        [System.Runtime.InteropServices.DispId(1610809367)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool UnloadInvoice();
        /// <summary>
        /// Returns a VARIANT marshaled to object, like ViewTempDocs and ViewFinalDocs on the
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610809368)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object ViewTempDocs();
        [System.Runtime.InteropServices.DispId(1610809369)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object ViewFinalDocs();
        [System.Runtime.InteropServices.DispId(1610809372)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoSort([System.Runtime.InteropServices.In] short Current, [System.Runtime.InteropServices.In] short flxTempDocsSortCol);
    }
}
