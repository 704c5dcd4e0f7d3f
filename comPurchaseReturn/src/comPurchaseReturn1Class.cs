/*
 * Declares the creatable coclass comPurchaseReturn1Class, imported by its GUID, so that
 * constructing it with new creates the COM object behind it. It implements _comPurchaseReturn1,
 * comPurchaseReturn1 and __comPurchaseReturn1_Event. ComSourceInterfaces names
 * __comPurchaseReturn1 as its event source, in a string that separates interface names with null
 * characters and ends with a double null. With ClassInterfaceType.None, no class interface is
 * generated, so callers reach members through these interfaces.
 */
namespace comPurchaseReturn
{
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("833D8154-C7FB-4710-8E46-29B617AB5CB2")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("comPurchaseReturn.__comPurchaseReturn1\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public partial class comPurchaseReturn1Class : _comPurchaseReturn1, comPurchaseReturn1, __comPurchaseReturn1_Event
    {
        /// <summary>
        /// Being extern and InternalCall, this has no managed body; the runtime forwards the call
        /// to the COM object, and the DispId matches the interface's, so both routes reach one
        /// member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        public virtual extern bool View([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int ID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        public virtual extern bool ClearShow();
        
        /// <summary>
        /// As in the interface, the result is marshalled as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ViewTempDocs();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809359)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ViewFinalDocs();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        public virtual extern void DoSort([System.Runtime.InteropServices.InAttribute()] short Current, [System.Runtime.InteropServices.InAttribute()] short flexTempDocsSortCol);
    }
}
