/*
 * Declares COM interop types for an ActiveX control: a hidden dual dispatch interface exposing
 * ClearShow, the coclass that implements it and names __comBoxBankAccount1 as its event source,
 * and a sealed sink helper that implements that event interface.
 */
namespace comBoxBankAccount {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("D75DE0A9-46A6-4BD3-90B2-BEC35E133F56")]
    [ComImport()]
    public partial interface _comBoxBankAccount1 {
        
        /// <summary>
        /// Uses the same DispId as the coclass member, so late-bound calls reach one method; the
        /// result comes back as a VARIANT.
        /// </summary>
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ClearShow();
    }
    
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [Guid("CEAC3F16-C53B-4CEA-9075-292D217364DF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("comBoxBankAccount.__comBoxBankAccount1\0\0")]
    [ComImport()]
    public partial class comBoxBankAccount1Class : _comBoxBankAccount1, comBoxBankAccount1, __comBoxBankAccount1_Event {
        
        /// <summary>
        /// Has no managed body; COM interop forwards the call to the unmanaged control.
        /// </summary>
        [DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object ClearShow();
    }
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comBoxBankAccount1_SinkHelper : __comBoxBankAccount1 {
        
        /// <summary>
        /// Holds a connection-point cookie, starting at zero.
        /// </summary>
        public int m_dwCookie;
        
        internal __comBoxBankAccount1_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
}
