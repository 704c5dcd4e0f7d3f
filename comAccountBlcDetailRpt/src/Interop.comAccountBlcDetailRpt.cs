/*
 * Declares the managed side of a COM report component: an event sink helper class that holds a
 * cookie field, and a dual dispatch interface whose three methods pass and return values as COM
 * VARIANTs.
 */
namespace comAccountBlcDetailRpt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comAccBlcDetRpt_SinkHelper : __comAccBlcDetRpt
    {
        /// <summary>
        /// Public cookie that starts at zero; the class itself never changes it.
        /// </summary>
        public int m_dwCookie;

        internal __comAccBlcDetRpt_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("497718AC-F9BA-4AC4-98A4-A66F4130DD46")]
    public partial interface _comAccBlcDetRpt
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000e)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
        /// <summary>
        /// ID is marshalled as a VARIANT in both directions, so the component can replace the
        /// caller's value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object View([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewFinalDocs();
    }
}
