/*
 * Describes a COM component to .NET: an imported interface with two calls that return variants, a
 * coclass whose extern methods the runtime forwards to the COM object, and a hidden helper type
 * tied to the class's event source interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comPosition
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comPosition1_SinkHelper : __comPosition1
    {
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only this assembly creates the helper; the cookie starts at zero.
        /// </summary>
        internal __comPosition1_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    [ComImport]
    [TypeLibType(4304)]
    [Guid("2088A391-1800-4727-BAC8-59038DB1ABA4")]
    public interface _comPosition1
    {

        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();

        /// <summary>
        /// ID is marshaled both in and out, so the COM side can replace the caller's value.
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object View([Out][In][MarshalAs(UnmanagedType.Struct)] ref object ID);
    }
    [ComImport]
    [Guid("C9BF7723-2342-474D-8EBA-8EE26025DD45")]
    [TypeLibType(32)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("comPosition.__comPosition1\0\0")]

    public class comPosition1Class : _comPosition1, comPosition1, __comPosition1_Event
    {

        /// <summary>
        /// No managed body: the runtime routes the call to the COM object, and this DispId must
        /// match the interface's.
        /// </summary>
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClearShow();

       
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object View([Out][In][MarshalAs(UnmanagedType.Struct)] ref object ID);
    }
}
