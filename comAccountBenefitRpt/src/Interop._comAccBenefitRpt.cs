/*
 * Declares a hidden, dual, dispatchable COM interface whose three methods each return a VARIANT
 * marshalled as object. Because they are marked InternalCall, the runtime forwards each call to
 * the COM object, so none has a managed body.
 */
namespace comAccountBenefitRpt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [Guid("BAC1E20A-2058-4450-AFE3-46AD7F8B3558"), ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public partial interface _comAccBenefitRpt
    {
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        object ClearShow();
        /// <summary>
        /// ID is marshalled as a VARIANT in both directions, so the COM side may replace its value
        /// and the caller's variable then holds the new one.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        object View([MarshalAs(UnmanagedType.Struct), In, Out] ref object ID);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        object ViewFinalDocs();
    }
}
