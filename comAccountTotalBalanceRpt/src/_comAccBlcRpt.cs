/*
 * Declares the imported COM interface _comAccBlcRpt, identified by its Guid, whose three methods
 * each return a VARIANT marshalled as object and are bound by DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comAccountTotalBalanceRpt
{
    [Guid("EE0272CE-D631-4E8E-9E92-EAD9B7823E98")]
    [TypeLibType(4304)]
    [ComImport]
    public partial interface _comAccBlcRpt
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object View([In][Out][MarshalAs(UnmanagedType.Struct)] ref object ID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809364)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewFinalDocs();
    }
}
