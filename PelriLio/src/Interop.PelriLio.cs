/*
 * Declares managed bindings for a COM control that works with orders. _pelrorixPOrder is a dual
 * dispatch interface, and pelrorixPOrderClass is the class that implements it with bodiless extern
 * methods that the runtime forwards to the COM object. __pelrorixPOrder_SinkHelper is the object
 * that receives the control's events. Calls made through the class and through the interface reach
 * the same COM members, because their DispIds are identical.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PelriLio
{


    /// <summary>
    /// Receives the component's outgoing events; the event plumbing looks this class up by the name
    /// given in ComSourceInterfaces on pelrorixPOrderClass.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __pelrorixPOrder_SinkHelper : __pelrorixPOrder
    {
        /// <summary>
        /// Public so that code outside the helper can store a value here; nothing in this class
        /// reads it after the constructor sets it to zero.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create a sink.
        /// </summary>
        internal __pelrorixPOrder_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}

namespace PelriLio
{


    [ComImport]
    [Guid("AE52B97A-F421-4AE5-8530-ACFD1CBC959F")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public partial interface _pelrorixPOrder
    {
        /// <summary>
        /// In/Out by ref lets the COM side overwrite the caller's variable, so the id may differ
        /// after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        bool View(
            [In] [Out] ref int inOrderID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        void SetUserInfo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        bool ClearShow();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        bool UnloadOrder();

        /// <summary>
        /// UnmanagedType.Struct marshals the return as a VARIANT, so callers get a value typed as
        /// object and must cast it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewTempDocs();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewFinalDocs();

        /// <summary>
        /// Both ints pass by value and nothing is returned, so any effect stays on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        void DoSort(
            [In] int Current,
            [In] int flexTempDocsSortCol);
    }
}

namespace PelriLio
{


    /// <summary>
    /// The DispId values here must match those on _pelrorixPOrder exactly, since late-bound calls
    /// dispatch by number rather than by name.
    /// </summary>
    [ComImport]
    [Guid("C6A85BDF-C4C2-49FA-AB92-C73E4E66DD6A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("PelriLio.__pelrorixPOrder\0\0")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    public partial class pelrorixPOrderClass : _pelrorixPOrder, pelrorixPOrder, __pelrorixPOrder_Event
    {

        /// <summary>
        /// extern with InternalCall means there is no managed body; the runtime dispatches each
        /// call to the wrapped COM instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        public virtual extern bool View(
            [In] [Out] ref int inOrderID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809358)]
        public virtual extern void SetUserInfo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        public virtual extern bool ClearShow();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        public virtual extern bool UnloadOrder();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ViewTempDocs();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ViewFinalDocs();

        /// <summary>
        /// Mirrors DoSort on the interface, and the parameter order must stay Current then
        /// flexTempDocsSortCol.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809365)]
        public virtual extern void DoSort(
            [In] int Current,
            [In] int flexTempDocsSortCol);
    }
}
