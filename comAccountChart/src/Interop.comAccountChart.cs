/*
 * Declares managed bindings for a COM account chart component: an interface with ClearShow and
 * View, a class that forwards those calls to the COM object at runtime, and a hidden helper that
 * implements the event source interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comAccountChart
{

    /// <summary>
    /// FHidden hides this helper from type library browsers; it implements the source interface
    /// named in ComSourceInterfaces below.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __comAccountChart1_SinkHelper : __comAccountChart1
    {
        public int m_dwCookie;
        internal __comAccountChart1_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    [ComImport()]
    [Guid("23EB6DA9-6570-46F6-B792-C65BEB2C8AFC")]
    [TypeLibType(((short)(4304)))]
    public partial interface _comAccountChart1
    {

        /// <summary>
        /// These DispIds must match the class's, because late-bound calls are dispatched by number,
        /// not by name.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();

        /// <summary>
        /// ID is marshalled by reference as a VARIANT, so a value the component changes flows back
        /// to the caller.
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object View([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ID);
    }

    [ComImport()]
    [Guid("70E5ACF8-BF00-468B-82D6-CBEBF8067A40")]
    [ComSourceInterfaces("comAccountChart.__comAccountChart1\0\0")]
    [ClassInterface(((short)(0)))]
    [TypeLibType(((short)(36)))]
    public partial class comAccountChart1Class : _comAccountChart1, comAccountChart1, __comAccountChart1_Event
    {

        // Methods

        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClearShow();

        /// <summary>
        /// Having no managed body, these extern calls are routed to the underlying COM object.
        /// </summary>
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object View([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ID);
    }
}
