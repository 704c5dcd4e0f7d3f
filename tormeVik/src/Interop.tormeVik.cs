/*
 * Declares the managed side of a COM control: a dual dispatch interface with two bool-returning
 * methods, a class whose extern methods the runtime forwards to the COM object, and a hidden event
 * sink helper holding a connection cookie.
 */
namespace tormeVik
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
   


    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __jalraLorAccBatch_SinkHelper : __jalraLorAccBatch
    {
        /// <summary>
        /// Holds the connection-point cookie for this sink; the constructor starts it at zero.
        /// </summary>
        public int m_dwCookie;

        internal __jalraLorAccBatch_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

        
    [ComImport, Guid("478BF282-812A-40F0-A5AB-0819E61D9ADE")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public partial interface _jalraLorAccBatch
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000a)]
        bool ClearShowPrint();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000b)]
        bool ClearShow();
    }

    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("tormeVik.__jalraLorAccBatch\0\0"), TypeLibType(TypeLibTypeFlags.FControl), ComImport, Guid("F73E8557-D3BA-4926-9866-F53E501C470A")]
    public partial class jalraLorAccBatchClass: _jalraLorAccBatch, jalraLorAccBatch, __jalraLorAccBatch_Event
    {
        /// <summary>
        /// The DispId values repeat the interface's, so each class method maps to the same dispatch
        /// member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000a)]
        public extern virtual bool ClearShowPrint(); 
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000b)]
        public extern virtual bool ClearShow();
    }
}
