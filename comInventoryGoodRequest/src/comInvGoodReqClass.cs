/*
 * Exposes the COM control as a class whose extern methods the runtime routes to the COM object by
 * dispatch ID. Its events come from the __comInvGoodReq interface named in ComSourceInterfaces.
 */
namespace comInventoryGoodRequest
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("5C6A89FD-62BA-4030-AF59-8B8BCEFABCF1"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FControl), ComSourceInterfaces("comInventoryGoodRequest.__comInvGoodReq\0\0"), ComImport]
    public partial class comInvGoodReqClass : _comInvGoodReq, comInvGoodReq, __comInvGoodReq_Event
    {
        /// <summary>
        /// These methods have no bodies because ComImport makes the runtime forward each call to
        /// the underlying COM object.
        /// </summary>
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUserInfo();
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClearShow();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool View([In, Out] ref int ID);
    }
}
