/*
 * Declares the imported COM class comAccBlcRptClass, flagged as a licensed control, whose extern
 * methods are dispatched by the runtime to the COM object under the same DispIds as _comAccBlcRpt.
 * ComSourceInterfaces names __comAccBlcRpt as its event interface, reached from .NET through
 * __comAccBlcRpt_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comAccountTotalBalanceRpt
{
    [ComSourceInterfaces("comAccountTotalBalanceRpt.__comAccBlcRpt\0\0")]
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FLicensed)]
    [Guid("ACC519DE-2793-41D2-8481-7C1B68F1A5E0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public partial class comAccBlcRptClass : _comAccBlcRpt, comAccBlcRpt, __comAccBlcRpt_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClearShow();
        /// <summary>
        /// Same by-reference VARIANT contract as the interface; changes to ID reach the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object View([In][Out][MarshalAs(UnmanagedType.Struct)] ref object ID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809364)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ViewFinalDocs();
    }
}
