/*
 * Declares the dual COM interface _comPurchaseReturn1, imported by its GUID, through which managed
 * code calls View, ClearShow, ViewTempDocs, ViewFinalDocs and DoSort on the underlying COM object.
 * No member has a managed body; each is an InternalCall that the runtime forwards to COM. The
 * FDual and FDispatchable flags allow calls through either the vtable or IDispatch using each
 * DispId.
 */
[assembly: System.Reflection.AssemblyVersionAttribute("3.0.0.0")]

namespace comPurchaseReturn
{
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2DFDC781-C148-4C13-93DF-CF832D2D2A46")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public partial interface _comPurchaseReturn1
    {
        /// <summary>
        /// ID is marshalled in and out by reference, so the COM side can overwrite the caller's
        /// variable before the bool result comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        bool View([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        bool ClearShow();
        
        /// <summary>
        /// UnmanagedType.Struct marshals the result as a VARIANT, so the caller receives an object
        /// whose runtime type is set by the COM side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ViewTempDocs();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ViewFinalDocs();
        
        /// <summary>
        /// Both 16-bit arguments travel in only, and nothing is returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        void DoSort([System.Runtime.InteropServices.InAttribute()] short Current, [System.Runtime.InteropServices.InAttribute()] short flexTempDocsSortCol);
    }
}
