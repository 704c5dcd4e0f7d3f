/*
 * Declares a COM interface whose methods are all implemented by the runtime, so each call becomes
 * a call on the underlying COM object with the given DispId. It offers date checks for both date
 * kinds, a null state, a year range and a weekday string. The same DispIds appear on
 * comDate1Class, and both must stay identical for calls to reach the same members.
 */
namespace comDate
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("250D3383-4FCC-4B3E-9E71-03F433A7B643"), TypeLibType((short) 0x10d0)]
    public partial interface _comDate1
    {
        /// <summary>
        /// The date string is in/out as a BSTR, so the COM method may rewrite it and the caller
        /// sees the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030016)]
        bool IsValidParsDate([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strParsDate);
        /// <summary>
        /// The DateTime is also passed by reference and can be changed by the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030017)]
        bool IsValidChrisDate([In, Out] ref DateTime dChrisDate);
        /// <summary>
        /// SetNull and IsNull act on the COM object's own state, so calls made through any wrapper
        /// for the same object share it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001a)]
        void SetNull();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001b)]
        bool IsNull();
        /// <summary>
        /// Both year bounds come back as 16-bit shorts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001c)]
        short MaxYear();
        [DispId(0x6003001d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short MinYear();
        /// <summary>
        /// The returned BSTR is marshaled into a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6003001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string WeekDays();
    }
}
