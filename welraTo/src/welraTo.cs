/*
 * Declares the COM interop types for a creatable component and its dispatch event source. When the
 * component raises CreateNewRelationship or ShowRelationships, the sink helper passes both ints to
 * the matching delegate field. If that field is null, the sink ignores the event. Calls to
 * ClearShow and View on pelrorixCostDocClass go through the runtime to the COM object, matched by
 * dispatch ID.
 */
namespace welraTo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;


    /// <summary>
    /// Receives the component's outgoing calls and forwards each one to whichever managed delegate
    /// is currently set. With no class interface, COM reaches it only through __pelrorixCostDoc.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __pelrorixCostDoc_SinkHelper : __pelrorixCostDoc
    {
        /// <summary>
        /// Each delegate field can be set from outside and holds at most one handler; a later
        /// assignment replaces the earlier one.
        /// </summary>
        public __pelrorixCostDoc_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;
        public __pelrorixCostDoc_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;
        public int m_dwCookie;

        /// <summary>
        /// For example, an event (3, 7) with a handler set calls the handler with (3, 7); with no
        /// handler it returns without effect.
        /// </summary>
        public void CreateNewRelationship(int FormTypeID, int FormID)
        {
            if (this.m_CreateNewRelationshipDelegate != null)
            {
                this.m_CreateNewRelationshipDelegate(FormTypeID, FormID);
                return;
            }
        }

        public void ShowRelationships(int FormTypeID, int FormID)
        {
            if (this.m_ShowRelationshipsDelegate != null)
            {
                this.m_ShowRelationshipsDelegate(FormTypeID, FormID);
                return;
            }
        }

        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create a sink, and
        /// each new sink starts with no handlers and a zero cookie.
        /// </summary>
        internal __pelrorixCostDoc_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CreateNewRelationshipDelegate = null;
            this.m_ShowRelationshipsDelegate = null;
        }
    }
    /// <summary>
    /// This is a pure IDispatch interface, so events arrive by DispId 1 and 2 rather than by vtable
    /// order; these IDs must stay equal to the source's.
    /// </summary>
    [ComImport, Guid("1EE849E1-0455-455A-99B5-DEF5DE5C779B"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __pelrorixCostDoc
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void CreateNewRelationship([In] int FormTypeID, [In] int FormID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void ShowRelationships([In] int FormTypeID, [In] int FormID);
    }

    /// <summary>
    /// Each delegate signature matches its event method, so the sink passes the arguments on
    /// unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void __pelrorixCostDoc_CreateNewRelationshipEventHandler([In] int FormTypeID, [In] int FormID);
    [ComVisible(false)]
    public delegate void __pelrorixCostDoc_ShowRelationshipsEventHandler([In] int FormTypeID, [In] int FormID);
    [ComImport, Guid("9D1521C4-1551-42AC-8690-2C85F58A89F2"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _pelrorixCostDoc
    {
        /// <summary>
        /// UnmanagedType.Struct marshals the returned object as a VARIANT.
        /// </summary>
        [DispId(0x6003000C)][return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ClearShow();
        /// <summary>
        /// ID is passed in and out by reference, so the component may change the caller's value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000D)][return: MarshalAs(UnmanagedType.Struct)]
        object View([In, Out] ref int ID);
    }
    /// <summary>
    /// The ComSourceInterfaces string is double-null-terminated. It names __pelrorixCostDoc as the event
    /// source.
    /// </summary>
    [ComImport, ComSourceInterfaces("welraTo.__pelrorixCostDoc\0\0"), Guid("B57B33F9-3531-4EF7-8E4F-DFAEDE2BEEB8"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public partial class pelrorixCostDocClass : _pelrorixCostDoc, pelrorixCostDoc, __pelrorixCostDoc_Event
    {
        /// <summary>
        /// Each extern InternalCall member is carried out by the runtime on the underlying COM
        /// object, and its DispId must equal the interface's.
        /// </summary>
        [DispId(0x6003000C), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClearShow();
        [DispId(0x6003000D), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object View([In, Out] ref int ID);
    }
}
