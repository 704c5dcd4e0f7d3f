/*
 * Declares the creatable COM class for the report component and a coclass interface over it.
 * Because of the CoClass attribute, C# can write new comAccBlcDetRpt() and receive a
 * comAccBlcDetRptClass backed by the COM object. Its extern methods have no managed body, so each
 * call goes through COM.
 */
namespace comAccountBlcDetailRpt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Shares the Guid of _comAccBlcDetRpt, so it resolves to that same COM interface.
    /// </summary>
    [ComImport, CoClass(typeof(comAccBlcDetRptClass)), Guid("497718AC-F9BA-4AC4-98A4-A66F4130DD46")]
    public interface comAccBlcDetRpt : _comAccBlcDetRpt, __comAccBlcDetRpt_Event
    {
    }

    /// <summary>
    /// FLicensed means creation needs a valid license for the control.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), Guid("2F5A5CA2-D28E-45C0-878C-FF9708F56DB0"), ComSourceInterfaces("comAccountBlcDetailRpt.__comAccBlcDetRpt\0\0")]
    public partial class comAccBlcDetRptClass : _comAccBlcDetRpt, comAccBlcDetRpt, __comAccBlcDetRpt_Event
    {
        /// <summary>
        /// These DispIds match those in _comAccBlcDetRpt, so calls through the class or through the
        /// interface reach the same members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000e)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClearShow();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003000f)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object View([In, Out, MarshalAs(UnmanagedType.Struct)] ref object ID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ViewFinalDocs();
    }
}
