/*
 * Exposes a COM object to .NET code: every method is an extern InternalCall with no managed body,
 * so the runtime forwards each call through COM interop to the registered object. The class
 * implements _GrnPCHReturnSrch and the event interface, and its DispIds repeat those of
 * _GrnPCHReturnSrch, so late-bound and interface calls reach the same members.
 */
namespace comPurchaseReturnFind
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is produced, so callers go through the
    /// implemented interfaces. ComSourceInterfaces names __GrnPCHReturnSrch as the event source,
    /// and the double null ends that list.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FControl), System.Runtime.InteropServices.Guid("B7EC3BD7-535D-4BE9-ADF8-D6980085E0BF"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.ComSourceInterfaces("comPurchaseReturnFind.__GrnPCHReturnSrch\0\0")]
    public class GrnPCHReturnSrchClass : _GrnPCHReturnSrch, GrnPCHReturnSrch, __GrnPCHReturnSrch_Event
    {
        [System.Runtime.InteropServices.DispId(1610809350)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool View([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int ID);
        [System.Runtime.InteropServices.DispId(1610809351)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object ToExcel([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string WhereClause);
        [System.Runtime.InteropServices.DispId(1610809352)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ClearShow();
        [System.Runtime.InteropServices.DispId(1610809356)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object ViewTempDocs();
        [System.Runtime.InteropServices.DispId(1610809357)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object ViewFinalDocs();
        [System.Runtime.InteropServices.DispId(1610809360)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DoSort([System.Runtime.InteropServices.In] short Current, [System.Runtime.InteropServices.In] short flexTempDocsSortCol);
        [System.Runtime.InteropServices.DispId(1610809362)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object PrintResult([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string WhereClause);
    }
}
