/*
 * Declares COM interop bindings for one COM class: an IDispatch event interface with two events, a
 * delegate type for each event, a sink that relays incoming event calls to those delegates, and
 * the class with its default interface exposing ClearShow and View. Each event reaches the sink
 * through __pelrorixPromotion and goes to whichever delegate is stored in the matching field; if
 * that field is null, the call does nothing. Calls to ClearShow and View reach the COM object by
 * DispId, so the numbers on the class and on _pelrorixPromotion match pairwise.
 */
namespace SolraRio {
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch, so these members are invoked by DispId through
    /// IDispatch rather than through a vtable slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("534A3831-67D4-4587-A172-58985E8D5DBB")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4240)))]
    public interface __pelrorixPromotion {
        
        /// <summary>
        /// DispId 1 selects this member when the source raises it; swapping 1 and 2 would send each
        /// event to the other handler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CreateNewRelationship([In] int FormTypeID, [In] int FormID);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowRelationships([In] int FormTypeID, [In] int FormID);
    }
    
    /// <summary>
    /// The parameters mirror CreateNewRelationship, so the sink can pass both ints through
    /// unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __pelrorixPromotion_CreateNewRelationshipEventHandler([System.Runtime.InteropServices.In()] int FormTypeID, [System.Runtime.InteropServices.In()] int FormID);
    
    /// <summary>
    /// ClassInterfaceType.None means COM sees the sink only through the event interface it
    /// implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __pelrorixPromotion_SinkHelper :
        __pelrorixPromotion
    {
        public int m_dwCookie;

        /// <summary>
        /// A single delegate field, so assigning replaces any earlier handler; several handlers
        /// need a combined multicast delegate.
        /// </summary>
        public __pelrorixPromotion_CreateNewRelationshipEventHandler
            m_CreateNewRelationshipDelegate;

        public __pelrorixPromotion_ShowRelationshipsEventHandler
            m_ShowRelationshipsDelegate;

        /// <summary>
        /// Only code in this assembly can create a sink, and every handler field starts empty.
        /// </summary>
        internal __pelrorixPromotion_SinkHelper()
        {
            m_dwCookie = 0;
            m_CreateNewRelationshipDelegate = null;
            m_ShowRelationshipsDelegate = null;
        } 

        public void CreateNewRelationship(int a, int b)
        {
            // Without this check an event raised before any handler is attached would throw; for
            // example, CreateNewRelationship(3, 7) with no handler returns silently, and with one
            // it receives 3 and 7.
            if (m_CreateNewRelationshipDelegate != null)
                m_CreateNewRelationshipDelegate(a, b);
        }

        public void ShowRelationships(int a, int b)
        {
            // Same guard as above, for the DispId 2 event.
            if (m_ShowRelationshipsDelegate != null)
                m_ShowRelationshipsDelegate(a, b);
        }
    }

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __pelrorixPromotion_ShowRelationshipsEventHandler([System.Runtime.InteropServices.In()] int FormTypeID, [System.Runtime.InteropServices.In()] int FormID);
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("SolraRio.__pelrorixPromotion\0\0")]
    [System.Runtime.InteropServices.TypeLibType(((short)(32)))]
    [System.Runtime.InteropServices.Guid("BBF9A02E-F815-40F7-8DF0-D68C6557A8DC")]
    public partial class pelrorixPromotionClass : _pelrorixPromotion, pelrorixPromotion, __pelrorixPromotion_Event {
        
        /// <summary>
        /// These DispIds must equal those in _pelrorixPromotion, because calls are dispatched by number
        /// rather than by name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ClearShow();
        
        /// <summary>
        /// inID is marshaled in both directions, so the COM object may overwrite the caller's
        /// variable, which C# requires to be assigned before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool View([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int inID);
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B3C23882-7897-49D8-A2B0-A09A9475F7DA")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4304)))]
    public partial interface _pelrorixPromotion {
        
        /// <summary>
        /// Calls through a _pelrorixPromotion reference are dispatched with this number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809348)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ClearShow();
        
        [System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool View([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int inID);
    }
}
