/*
 * Declares the object's dual COM interface, which callers can reach either by vtable or by
 * IDispatch. Because the interface is dual, declaration order fixes each member's vtable slot, and
 * each dispatch ID must match the object's own, so reordering or renumbering members sends calls
 * to the wrong method. Non-void results come back as VARIANTs mapped to object, and by-reference
 * parameters let the object write values back to the caller.
 */
namespace comAccountDocClass
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, Guid("6FEECA20-93D1-473F-814E-BB8FC7FBC26E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public partial interface _comAccountDocClass1
    {
        /// <summary>
        /// Col is passed by reference, so the COM side may write a changed value back into the
        /// caller's variable.
        /// </summary>
        [DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall)]
        void SortFlexTrans([In, Out] ref short Col);
        [DispId(0x6003001d), MethodImpl(MethodImplOptions.InternalCall)]
        void SetColorFlexTrans([In, Out] ref short Col);
        /// <summary>
        /// Takes no arguments; the returned VARIANT arrives as object, so callers must test or cast
        /// it before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030027)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
        /// <summary>
        /// The ID travels as a by-reference VARIANT; any value the object writes into it replaces
        /// the caller's object after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030028)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object View([In, Out, MarshalAs(UnmanagedType.Struct)] ref object AccountTranseID);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030029)]
        object ViewReport([In, Out, MarshalAs(UnmanagedType.Struct)] ref object TransID);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6003002a), MethodImpl(MethodImplOptions.InternalCall)]
        object PrintReport([In, Out, MarshalAs(UnmanagedType.Struct)] ref object TransID);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002b)]
        object ViewTrans();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002c)]
        void ShowDocuments();
        [DispId(0x6003002d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewFinalsaveTrans();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003002e)]
        void ShowFinalSaveDocuments();
        [DispId(0x60030042), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewPreTrans();
        [DispId(0x60030043), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowPreDocuments();
    }
}
