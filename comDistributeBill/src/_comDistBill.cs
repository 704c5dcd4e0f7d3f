/*
 * Declares the dual, dispatchable COM interface through which the component is driven; each
 * member's dispatch ID is repeated on the coclass, so early-bound and IDispatch callers reach the
 * same method.
 */
namespace comDistributeBill {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("356D54DE-9AD9-46B9-925C-07140016D083")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public partial interface _comDistBill {
        /// <summary>
        /// The int is passed in and back out, so the component may overwrite the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        bool View([In] [Out] ref int inDistID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        void SetUserInfo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        bool ClearShow();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        bool UnloadInvoice();

        /// <summary>
        /// Struct marshalling hands back a VARIANT as a plain object, whose runtime type the caller
        /// must check before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewTempDocs();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809364)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewFinalDocs();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809367)]
        void DoSort([In] short Current, [In] short flexTempDocsSortCol);
    }
}
