/*
 * Declares the managed interop view of a COM component: an outgoing dispatch interface whose two
 * notifications each carry a form type ID and a form ID, matching delegate types, a class
 * interface with ClearShow and View, and the COM class that exposes them. When the component
 * raises a notification, it calls into a __DistPromoterProg_SinkHelper through the dispatch
 * interface. The helper then passes the two integers on to whichever delegate is stored in its
 * fields. Calls on DistPromoterProgClass go to the COM object by dispatch ID.
 */
namespace DistPromoterProgram {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Signature mirrors CreateNewRelationship on the event interface, so a stored handler receives
    /// the same two integers the COM object sent.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __DistPromoterProg_CreateNewRelationshipEventHandler([System.Runtime.InteropServices.In()] int FormTypeID, [System.Runtime.InteropServices.In()] int FormID);
    
    /// <summary>
    /// Event source interface, dispatch-only: calls arrive by DispId 1 or 2 rather than by vtable
    /// slot, so these IDs must match what the component fires.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("FA48C216-D045-45B4-8DBF-BAC698AB6F6F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    public interface __DistPromoterProg {
        
        /// <summary>
        /// PreserveSig keeps the declared void signature instead of mapping a failure result to an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreateNewRelationship([System.Runtime.InteropServices.InAttribute()] int FormTypeID, [System.Runtime.InteropServices.InAttribute()] int FormID);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowRelationships([System.Runtime.InteropServices.InAttribute()] int FormTypeID, [System.Runtime.InteropServices.InAttribute()] int FormID);
    }

    /// <summary>
    /// Same shape as the CreateNewRelationship handler, with a separate type so each event has its
    /// own field on the sink helper.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __DistPromoterProg_ShowRelationshipsEventHandler([System.Runtime.InteropServices.In()] int FormTypeID, [System.Runtime.InteropServices.In()] int FormID);

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9E4D2B7E-81E0-4917-A74A-FD073483960C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public partial interface _DistPromoterProg {
        
        /// <summary>
        /// The class below declares the same dispatch ID for this method, so both routes reach one
        /// member of the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ClearShow();
        
        /// <summary>
        /// In and Out marshal the integer both ways: the caller's value goes to the COM object, and
        /// whatever the object writes back replaces inID after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool View([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int inID);
    }
    
    /// <summary>
    /// ClassInterfaceType.None means COM sees this object only through __DistPromoterProg, the
    /// interface the component calls.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __DistPromoterProg_SinkHelper : __DistPromoterProg {
        
        public __DistPromoterProg_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;

        public __DistPromoterProg_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;

        /// <summary>
        /// Starts at zero and is neither read nor changed anywhere else in this class.
        /// </summary>
        public int m_dwCookie;
        
        public void CreateNewRelationship(int a, int b) {
            // With no handler stored, the notification is dropped silently instead of throwing a
            // NullReferenceException; a multicast delegate calls each of its targets in order.
            if ((this.m_CreateNewRelationshipDelegate != null)) {
                this.m_CreateNewRelationshipDelegate(a, b);
            }
            else {
                return;
            }
        }
        
        public void ShowRelationships(int a, int b) {
            // Same rule as CreateNewRelationship: a null field means the event is ignored.
            if ((this.m_ShowRelationshipsDelegate != null)) {
                this.m_ShowRelationshipsDelegate(a, b);
            }
            else {
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create sink instances; all three fields
        /// start empty.
        /// </summary>
        internal __DistPromoterProg_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_CreateNewRelationshipDelegate = null;
            this.m_ShowRelationshipsDelegate = null;
        }
    }
    
    [System.Runtime.InteropServices.GuidAttribute("BBCD91B1-2070-45E2-B88F-0AF380D52257")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(32)))]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("DistPromoterProgram.__DistPromoterProg\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public partial class DistPromoterProgClass : _DistPromoterProg, DistPromoterProg, __DistPromoterProg_Event {
        
        /// <summary>
        /// Neither method has a body: extern with InternalCall hands the call to the runtime, which
        /// forwards it to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ClearShow();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809350)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool View([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int inID);
    }
}
