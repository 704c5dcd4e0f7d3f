/*
 * Declares an imported COM interface whose ClearShow method has no managed body and is carried out
 * by the runtime.
 */
namespace comAccountMergeDoc {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType(((short)4304))]
    [Guid("97032590-BF96-4848-A530-C897B54004D3")]
    [ComImport()]
    public partial interface _comAccountMergeDoc1 {
        
        /// <summary>
        /// The COM VARIANT result is converted into a managed object, and the DispId matches the
        /// coclass's ClearShow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000a)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
    }
}
