/*
 * Managed declarations for a COM control: a dual interface exposing ClearShow, the coclass that
 * implements it and names its event source, and a sink helper class; the runtime forwards the
 * coclass's calls to the COM object.
 */
namespace comBoxBankChequeBook
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None stops the runtime from generating a class interface, so COM sees only
    /// the interfaces this class implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __comBoxBankChqBook_SinkHelper : __comBoxBankChqBook
    {
        public int m_dwCookie;

        internal __comBoxBankChqBook_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    [ComImport, Guid("6A7238FA-2F82-4160-8BDF-7F120FFBD7DD"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public partial interface _comBoxBankChqBook
    {
        /// <summary>
        /// This dispatch ID must match the one on the coclass method, since late-bound callers find
        /// the method by ID; the VARIANT result arrives as object.
        /// </summary>
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FControl), Guid("328EBA3A-5162-4CC6-A8B0-8BF3555A7E89"), ComSourceInterfaces("comBoxBankChequeBook.__comBoxBankChqBook\0\0")]
    public partial class comBoxBankChqBookClass : _comBoxBankChqBook, comBoxBankChqBook, __comBoxBankChqBook_Event
    {
        /// <summary>
        /// extern with InternalCall gives this method no managed body.
        /// </summary>
        [DispId(0x60030009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClearShow();
    }
}
