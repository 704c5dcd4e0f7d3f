/*
 * Declares the imported COM class that implements _comAccountMergeDoc1, comAccountMergeDoc1 and
 * __comAccountMergeDoc1_Event, and names __comAccountMergeDoc1 as its event source interface.
 */
namespace comAccountMergeDoc {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [TypeLibType(((short)36))]
    [ClassInterface(((short)0))]
    [ComSourceInterfaces("comAccountMergeDoc.__comAccountMergeDoc1\0\0")]
    [Guid("E009F2DA-C974-468C-B549-F25CB5393E38")]
    [ComImport()]
    public partial class comAccountMergeDoc1Class : _comAccountMergeDoc1, comAccountMergeDoc1, __comAccountMergeDoc1_Event {
        
        /// <summary>
        /// Being extern with InternalCall, the runtime forwards each call to the COM object under
        /// the interface's DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000a)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClearShow();
    }
}
