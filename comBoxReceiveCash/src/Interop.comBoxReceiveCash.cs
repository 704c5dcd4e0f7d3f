/*
 * Declares managed COM interop bindings: a dispatch interface with two methods, a coclass
 * implementing it through runtime-supplied extern methods, and a hidden sink helper for its event
 * interface. Calls are matched to the COM object by the DispId on each method.
 */
#pragma warning disable 1591

namespace comBoxReceiveCash
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// __comBoxReceiveCash1 wrapper class for the COM event interface
    ///__comBoxReceiveCash1
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class __comBoxReceiveCash1_SinkHelper : __comBoxReceiveCash1
    {
        /// <summary>
        /// Public so other code can set it; the constructor starts it at zero.
        /// </summary>
        public int m_dwCookie;

        internal __comBoxReceiveCash1_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    #region Interface _comBoxReceiveCash1
    [Guid("92A8F9B0-BC60-46E1-B075-24CB3C1AD82B")]
    [TypeLibType((short)4304)]
    [ComImport()]
    public interface _comBoxReceiveCash1
    {
        /// <summary>
        /// Marshaled as a VARIANT, so callers receive a boxed value or null and must cast it.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object View([In, Out] ref int ID);
    }
    #endregion

    #region comBoxReceiveCash1Class
    [Guid("EF8F6067-A904-40DB-9016-B76EDCB84E86")]
    [ClassInterface((short)0)]
    [ComSourceInterfaces("comBoxReceiveCash.__comBoxReceiveCash1\0\0")]
    [TypeLibType((short)32)]
    [ComImport()]
    public partial class comBoxReceiveCash1Class : _comBoxReceiveCash1, comBoxReceiveCash1, __comBoxReceiveCash1_Event
    {
        /// <summary>
        /// This DispId must equal the interface's, because dispatch goes by that number.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClearShow();

        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object View([In, Out] ref int ID);
    }
    #endregion
}
