using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MineDor
{
    /// <summary>
    /// Event sink for the __pelrorixMineDor source interface; hidden from type-library browsers and
    /// exposes no class interface, so COM sees only __pelrorixMineDor.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __pelrorixMineDor_SinkHelper : __pelrorixMineDor
    {
        /// <summary>
        /// Advise cookie for the connection point; zero means not yet connected, so set it only
        /// after a successful advise.
        /// </summary>
        public int m_dwCookie;

        internal __pelrorixMineDor_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Dispatch interface of the component; its DispIds must match the ones on pelrorixMineDorClass,
    /// since late-bound calls are routed by DispId.
    /// </summary>
    [ComImport, TypeLibType((short)4304), Guid("2F0796E9-9CA8-4C1E-9296-AD4AE1961B54")]
    public partial interface _pelrorixMineDor
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        bool ClearShow();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        bool ShowExport();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        bool ShowImport();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        bool ShowRestore();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        bool ShowBackup();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        bool ShowDataTransfer();
    }

    /// <summary>
    /// Coclass whose events come from __pelrorixMineDor, named with the double-null terminated list that
    /// ComSourceInterfaces expects.
    /// </summary>
    [ComImport, ComSourceInterfaces("MineDor.__pelrorixMineDor\0\0"), ClassInterface((short)0), TypeLibType((short)32), Guid("D6037F20-A21D-4437-AEDB-B45503713418")]
    public partial class pelrorixMineDorClass : _pelrorixMineDor, pelrorixMineDor, __pelrorixMineDor_Event
    {
        /// <summary>
        /// Each extern call goes to the COM object; the bool returned is the component's own
        /// success flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        public virtual extern bool ClearShow();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        public virtual extern bool ShowExport();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        public virtual extern bool ShowImport();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        public virtual extern bool ShowRestore();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        public virtual extern bool ShowBackup();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        public virtual extern bool ShowDataTransfer();
    }
}
