/*
 * Declares .NET bindings to a COM ActiveX control. The runtime routes every member to the
 * underlying COM object. The bindings are a class of extern stubs, the dual dispatch interface
 * those stubs mirror, and a hidden event sink helper with one field. Callers create
 * comPCHOrderFindClass and call through it or through _comPCHOrderFind. Each method's DispId must
 * stay the same in both declarations so that both paths reach the same COM member.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comPurchaseOrderFind
{
    /// <summary>
    /// ComImport makes each instance wrap the COM class named by the Guid. The source-interface
    /// string is a null-separated list ending in a double null, naming the interface events arrive
    /// on.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    [ComSourceInterfaces("comPurchaseOrderFind.__comPCHOrderFind\u0000\u0000")]
    [Guid("738CA9DA-9863-4CD0-85A4-1363695DD011")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    public class comPCHOrderFindClass : _comPCHOrderFind, comPCHOrderFind, __comPCHOrderFind_Event
    {
        /// <summary>
        /// These stubs have no .NET body; the runtime forwards each call to the COM object and
        /// turns a failing HRESULT into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030010)]
        public virtual extern bool ClearShow();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030016)]
        public virtual extern void DoSort([In] short Current, [In] short flexTempDocsSortCol);
        /// <summary>
        /// WhereClause is marshaled as a BSTR in both directions, so the COM side may rewrite it
        /// and the caller sees the new text afterwards; the result arrives as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030017)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object PrintResult([MarshalAs(UnmanagedType.BStr), In, Out] ref string WhereClause);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000f)]
        public virtual extern void SetUserInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ToExcel([MarshalAs(UnmanagedType.BStr), In, Out] ref string WhereClause);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030011)]
        public virtual extern bool UnloadInvoice();
        /// <summary>
        /// SPInvoiceID is passed in and out, so the control can replace the caller's value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030008)]
        public virtual extern bool View([In, Out] ref int SPInvoiceID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030013)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ViewFinalDocs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030012)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ViewTempDocs();
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __comPCHOrderFind_SinkHelper : __comPCHOrderFind
    {
        /// <summary>
        /// Public so code outside this class can store and read it; nothing here changes it after
        /// the constructor sets zero.
        /// </summary>
        public int m_dwCookie;

        internal __comPCHOrderFind_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Because this is a ComImport interface, declaration order defines vtable slots, so reordering
    /// or inserting members changes which COM method an early-bound call reaches.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("77772258-5E8C-4E59-BF45-A8D5DBC73635")]
    public interface _comPCHOrderFind
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030010)]
        bool ClearShow();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030016)]
        void DoSort([In] short Current, [In] short flexTempDocsSortCol);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60030017)]
        object PrintResult([In, Out, MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000f)]
        void SetUserInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ToExcel([In, Out, MarshalAs(UnmanagedType.BStr)] ref string WhereClause);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030011)]
        bool UnloadInvoice();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030008)]
        bool View([In, Out] ref int SPInvoiceID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60030013)]
        object ViewFinalDocs();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x60030012)]
        object ViewTempDocs();
    }
}
