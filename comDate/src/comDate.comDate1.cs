/*
 * Wraps the COM date class as a managed type: because it is marked ComImport, creating an instance
 * through new makes the COM object from its class GUID. ComSourceInterfaces holds a list separated
 * by null characters and ending in a double null; it names __comDate1 as the event interface,
 * which is the one the sink helper implements. ClassInterface 0 is ClassInterfaceType.None, so no
 * class interface is generated. Every method is extern and runtime-implemented and forwards to the
 * COM object using the same DispIds as _comDate1.
 */
namespace comDate
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComSourceInterfaces("comDate.__comDate1\0\0"), Guid("AFA8C4E1-B0F2-4357-ABEC-E73638A90790"), TypeLibType((short) 32), ClassInterface((short) 0)]
    public partial class comDate1Class : _comDate1, comDate1, __comDate1_Event
    {
        /// <summary>
        /// The string is in/out, so any rewrite the COM method makes to the date text reaches the
        /// caller.
        /// </summary>
        [DispId(0x60030016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsValidParsDate([In, Out, MarshalAs(UnmanagedType.BStr)] ref string strParsDate);
        /// <summary>
        /// The DateTime argument may likewise come back changed.
        /// </summary>
        [DispId(0x60030017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsValidChrisDate([In, Out] ref DateTime dChrisDate);
        /// <summary>
        /// SetNull changes the COM object's state, and IsNull reads that same state back.
        /// </summary>
        [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetNull();
        [DispId(0x6003001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsNull();
        /// <summary>
        /// Year bounds are returned as shorts by the COM object.
        /// </summary>
        [DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern short MaxYear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001d)]
        public virtual extern short MinYear();
        /// <summary>
        /// The weekday text comes back as a BSTR and is converted to a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6003001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string WeekDays();
    }
}
