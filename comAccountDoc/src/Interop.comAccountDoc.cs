/*
 * Declares the managed side of a COM component so .NET code can call its methods and receive its
 * two events. Outgoing calls on comAccountDoc1Class are routed by the runtime to the COM object by
 * DispId. Incoming events arrive through the dispatch interface __comAccountDoc1. The sink helper
 * implements that interface and forwards each event to a delegate field when one is set. The sink
 * also keeps an integer cookie next to those delegates, and it starts at zero.
 */
namespace comAccountDoc {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Receives the component's events in managed code. Each callback checks its own delegate
    /// first, so an event that arrives with no handler assigned is dropped without error. FHidden
    /// keeps the class out of normal type library browsing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __comAccountDoc1_SinkHelper : __comAccountDoc1 {
        
        /// <summary>
        /// Handler for event DispId 1; while this is null, CreateNewRelationship does nothing.
        /// </summary>
        public __comAccountDoc1_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;
        
        /// <summary>
        /// Handler for event DispId 2; while this is null, ShowRelationships does nothing.
        /// </summary>
        public __comAccountDoc1_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;
        
        /// <summary>
        /// Connection cookie stored with the sink; the constructor sets it to 0.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Passes both integers to the handler unchanged and in the same order, so a call with (3,
        /// 42) reaches the delegate as (3, 42).
        /// </summary>
        public void CreateNewRelationship(int a, int b) {
            if ((this.m_CreateNewRelationshipDelegate != null)) {
                this.m_CreateNewRelationshipDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// Mirrors CreateNewRelationship for the second event, with the same null check and
        /// argument order.
        /// </summary>
        public void ShowRelationships(int a, int b) {
            if ((this.m_ShowRelationshipsDelegate != null)) {
                this.m_ShowRelationshipsDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink; every field starts empty,
        /// with no handlers and a cookie of 0.
        /// </summary>
        internal __comAccountDoc1_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_CreateNewRelationshipDelegate = null;
            this.m_ShowRelationshipsDelegate = null;
        }
    }
    
    /// <summary>
    /// Event interface the COM object calls into. InterfaceType 2 marks it as an IDispatch-only
    /// interface, so calls are matched to members by DispId 1 and 2, not by position or name.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)4240))]
    [Guid("F6D41A3A-144F-49FE-B0CF-34576826F9FB")]
    [InterfaceType(((short)2))]
    public interface __comAccountDoc1 {
        
        /// <summary>
        /// PreserveSig keeps the declared void signature instead of the runtime rewriting it around
        /// an HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void CreateNewRelationship([In()] int FormTypeID, [In()] int FormID);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void ShowRelationships([In()] int FormTypeID, [In()] int FormID);
    }
    
    /// <summary>
    /// Both delegate types have the same (FormTypeID, FormID) signature as their events.
    /// ComVisible(false) keeps them out of what COM can see.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comAccountDoc1_CreateNewRelationshipEventHandler([In()] int FormTypeID, [In()] int FormID);
    
    [ComVisible(false)]
    public delegate void __comAccountDoc1_ShowRelationshipsEventHandler([In()] int FormTypeID, [In()] int FormID);
    
    [ComImport()]
    [Guid("6154C204-964C-402D-997C-962C8226778C")]
    [TypeLibType(((short)4304))]
    public partial interface _comAccountDoc1 {
        
        /// <summary>
        /// Col is passed by reference in both directions, so the COM method can change the value
        /// and the caller sees the new short after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809370)]
        void SortFlexTrans([In()] [Out()] ref short Col);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809371)]
        void SetColorFlexTrans([In()] [Out()] ref short Col);
        
        /// <summary>
        /// UnmanagedType.Struct marshals the return as a VARIANT, which reaches managed code as an
        /// object of whatever type the component put into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809381)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
        
        /// <summary>
        /// The identifier is a VARIANT passed by reference, so the caller's object variable can be
        /// replaced by the value the component writes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809382)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object View([In(), Out()] [MarshalAs(UnmanagedType.Struct)] ref object AccountTranseID);
        
        /// <summary>
        /// ViewReport and PrintReport take the same by-reference VARIANT identifier as View.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809383)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewReport([In(), Out()] [MarshalAs(UnmanagedType.Struct)] ref object TransID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809384)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PrintReport([In(), Out()] [MarshalAs(UnmanagedType.Struct)] ref object TransID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809385)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewTrans();
        
        /// <summary>
        /// Takes no arguments and returns nothing, so it is a plain command to the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809386)]
        void ShowDocuments();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809387)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewFinalsaveTrans();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809388)]
        void ShowFinalSaveDocuments();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809408)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewPreTrans();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809409)]
        void ShowPreDocuments();
        
        /// <summary>
        /// The DispIds are not consecutive. Each number must match the component's own, because
        /// dispatch uses the number and ignores the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809431)]
        void ExportToExcel();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809432)]
        void BatchPrint();
    }
    
    [ComImport()]
    [Guid("7BDA662A-5367-429F-9B8B-48E8626EA78E")]
    [ClassInterface(((short)0))]
    [TypeLibType(((short)36))]
    [ComSourceInterfaces("comAccountDoc.__comAccountDoc1\0\0")]
    public partial class comAccountDoc1Class : _comAccountDoc1, comAccountDoc1, __comAccountDoc1_Event {
        
        /// <summary>
        /// Every extern method here has no managed body; the runtime sends it to the COM object.
        /// Its DispId must equal the one on the matching _comAccountDoc1 member, or the call
        /// reaches a different method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809370)]
        public virtual extern void SortFlexTrans([In()] [Out()] ref short Col);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809371)]
        public virtual extern void SetColorFlexTrans([In()] [Out()] ref short Col);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809381)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClearShow();
        
        /// <summary>
        /// Same by-reference VARIANT marshalling as the interface declaration, so changes the
        /// component makes to AccountTranseID are copied back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809382)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object View([In(), Out()] [MarshalAs(UnmanagedType.Struct)] ref object AccountTranseID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809383)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ViewReport([In(), Out()] [MarshalAs(UnmanagedType.Struct)] ref object TransID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809384)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object PrintReport([In(), Out()] [MarshalAs(UnmanagedType.Struct)] ref object TransID);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809385)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ViewTrans();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809386)]
        public virtual extern void ShowDocuments();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809387)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ViewFinalsaveTrans();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809388)]
        public virtual extern void ShowFinalSaveDocuments();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809408)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ViewPreTrans();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809409)]
        public virtual extern void ShowPreDocuments();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809431)]
        public virtual extern void ExportToExcel();
        
        /// <summary>
        /// Last dispatched member; like ExportToExcel it takes no arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809432)]
        public virtual extern void BatchPrint();
    }
}
