/*
 * Declares the managed view of a COM control so .NET code can create it and call it. The
 * _comBoxPayFind1 interface lists the callable members with their dispatch IDs.
 * comBoxPayFind1Class is the creatable class: its extern InternalCall methods have no managed
 * body, so the runtime forwards each call to the underlying COM object. The class also names
 * __comBoxPayFind1 as its event source, and __comBoxPayFind1_SinkHelper is a sink object for that
 * event interface.
 */
namespace comBoxPayFind
{
    /// <summary>
    /// No class interface is produced for the sink, so COM sees it only through the event interface
    /// it implements. The hidden flag keeps it out of type browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __comBoxPayFind1_SinkHelper : comBoxPayFind.__comBoxPayFind1
    {
        /// <summary>
        /// Holds the cookie for this sink's event connection. It starts at 0, which is taken here
        /// as meaning no connection is recorded yet.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink.
        /// </summary>
        internal __comBoxPayFind1_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0C30FFB4-FB7D-4E54-940D-A19DBF7487E3")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public partial interface _comBoxPayFind1
    {
        /// <summary>
        /// The interface is dual, so its members can be called through the vtable or by dispatch
        /// ID. For a ComImport interface, declaration order sets the vtable slots, so reordering or
        /// inserting members here breaks vtable calls. Each object return is marshaled as a
        /// VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030008)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ClearShow();

        /// <summary>
        /// In and Out on a ref short mean the caller's value is passed in and any value the control
        /// writes back is copied into the caller's variable after the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x6003000d)]
        void SortFlexTrans([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref short Col);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x6003000e)]
        void SetColorFlexTrans([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref short Col);

        /// <summary>
        /// The DispId values here must match those in comBoxPayFind1Class and in the control's type
        /// library. A mismatch sends late-bound calls to the wrong member or makes them fail.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030015)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object View();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030016)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ExpToExcel();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030017)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object SearchPrint();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030018)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object SearchPrintView();
    }

    [System.Runtime.InteropServices.ComSourceInterfaces("comBoxPayFind.__comBoxPayFind1\0\0")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("315408D3-1350-4A0E-B53D-E65F377B535F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public partial class comBoxPayFind1Class : comBoxPayFind._comBoxPayFind1, comBoxPayFind.comBoxPayFind1, comBoxPayFind.__comBoxPayFind1_Event
    {
        /// <summary>
        /// FLicensed marks the class as needing a COM license to create, and FControl marks it as a
        /// control. The ComSourceInterfaces string is a null-terminated list naming the event
        /// interface, and that name must match the interface's full name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030008)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ClearShow();

        /// <summary>
        /// Uses the same DispId and ref short In/Out marshaling as the interface member, so a call
        /// through the class and a call through the interface reach the same member in the same
        /// way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x6003000d)]
        public virtual extern void SortFlexTrans([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref short Col);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x6003000e)]
        public virtual extern void SetColorFlexTrans([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.Out] ref short Col);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030015)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object View();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030016)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ExpToExcel();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030017)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object SearchPrint();

        /// <summary>
        /// Like the other extern members, this has no managed code. A failure in the control comes
        /// back as an HRESULT, which the runtime turns into an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x60030018)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object SearchPrintView();
    }
}
