/*
 * Declares the control's callable methods as dispatch members that COM invokes by the IDs given.
 */
namespace comInventoryGoodRequest
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("A306BD41-F25C-48B9-9875-398668325C12"), TypeLibType((short) 0x10d0), ComImport]
    public interface _comInvGoodReq
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        void Refresh();
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall)]
        void SetUserInfo();
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
        /// <summary>
        /// ID passes both ways, so the control may change it; without PreserveSig, a failure result
        /// raises an exception instead of returning the bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        bool View([In, Out] ref int ID);
    }
}
