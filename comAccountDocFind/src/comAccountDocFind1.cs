/*
 * Declares the managed view of a COM control so .NET code can create it and call its members by
 * dispatch ID. The coclass forwards each call to the COM object, because its extern members have
 * no managed body. The same five methods appear on the dual interface, the coclass and the hidden
 * property interface under matching DispIds, so a call through any of them reaches the same
 * member. A sink helper type holds a cookie field for an event connection, and the coclass names
 * its event source interface. Properties for connection, identity and color values appear only on
 * the hidden interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comAccountDocFind
{
    /// <summary>
    /// Hidden from type-library browsers and given no class interface, so COM sees it only through
    /// the interface it implements; the internal constructor limits creation to this assembly.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __comAccountDocFind1_SinkHelper : __comAccountDocFind1
    {
        /// <summary>
        /// Public and writable; the constructor sets it to zero, and nothing else in this class
        /// changes it.
        /// </summary>
        public int m_dwCookie;
        internal __comAccountDocFind1_SinkHelper() { m_dwCookie = 0; }
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("9DF4E4D2-8886-46D3-B621-C864ADDE7096")]
    public partial interface _comAccountDocFind1
    {
        /// <summary>
        /// The decimal DispId 1610809362 equals 0x60030012 (0x60030000 is 1610809344, plus 18), the
        /// ID the coclass gives ClearShow, so dispatch through either type reaches one member; the
        /// VARIANT result arrives as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
        /// <summary>
        /// 1610809363 is 0x60030013, the coclass ID for ViewTrans; the VARIANT result is marshalled
        /// to object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewTrans();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809364)]
        void ShowDocuments();
        /// <summary>
        /// 1610809373 is 0x6003001D, the coclass ID for ExportToExcel.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809373)]
        void ExportToExcel();
        /// <summary>
        /// 1610809374 is 0x6003001E, the coclass ID for BatchPrint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809374)]
        void BatchPrint();
    }

    [ComImport, Guid("733B02FA-DC24-4A5A-B689-4CEE147B46F5"), TypeLibType(TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("comAccountDocFind.__comAccountDocFind1\0\0")]
    public partial class comAccountDocFind1Class : _comAccountDocFind1, comAccountDocFind1, __comAccountDocFind1_Event
    {
        /// <summary>
        /// Has no managed body: extern with InternalCall on a ComImport class makes the runtime
        /// forward the call to the COM object's member with this DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030012)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClearShow();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030013)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ViewTrans();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030014)]
        public virtual extern void ShowDocuments();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001d)]
        public virtual extern void ExportToExcel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001e)]
        public virtual extern void BatchPrint();
    }

    /// <summary>
    /// Hidden from browsers; repeats the five methods next to the control's properties, with each
    /// property's getter and setter sharing a single DispId.
    /// </summary>
    [ComImport, Guid("4D1BE720-8242-497E-BA05-42647701BE7C"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface comAccountDocFind1___v0
    {
        /// <summary>
        /// Uses DispId 0x40030002, not the 0x68030008 of OLEConnectionString, so the two are
        /// separate members despite their similar names; values cross as BSTR.
        /// </summary>
        [DispId(0x40030002)]
        string m_OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x40030002)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x40030002)] set; }
        /// <summary>
        /// Typed as VARIANT, so any automation value can be assigned; the In attribute marks the
        /// setter's argument as passed to COM only.
        /// </summary>
        [DispId(0x6803000A)]
        object DataSource { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x6803000A)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0x6803000A)] set; }
        [DispId(0x68030009)]
        object UserName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] [DispId(0x68030009)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] [DispId(0x68030009)] set; }
        [DispId(0x68030008)]
        string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x68030008)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x68030008)] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030012)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030013)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewTrans();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030014)]
        void ShowDocuments();
        /// <summary>
        /// The OLE_COLOR alias carries a packed color as an unsigned 32-bit integer, not a managed
        /// color type.
        /// </summary>
        [DispId(0x68030007)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint LoColor { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] [DispId(0x68030007)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] [DispId(0x68030007)] set; }
        [ComAliasName("stdole.OLE_COLOR")]
        [DispId(0x68030006)]
        uint HiColor { [MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] [DispId(0x68030006)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] [DispId(0x68030006)] set; }
        /// <summary>
        /// Declared short, so only values from -32768 to 32767 fit, unlike PositionID and
        /// EmployeeID, which are int.
        /// </summary>
        [DispId(0x68030005)]
        short UserID { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x68030005)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(0x68030005)] set; }
        [DispId(0x68030004)]
        string PassWord { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x68030004)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x68030004)] set; }
        [DispId(0x68030003)]
        string QueryString { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x68030003)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x68030003)] set; }
        /// <summary>
        /// Also a 16-bit short, with the same range as UserID.
        /// </summary>
        [DispId(0x68030002)]
        short AccPeriodSpecID { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x68030002)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(0x68030002)] set; }
        [DispId(0x68030001)]
        int PositionID { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x68030001)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(0x68030001)] set; }
        [DispId(0x68030000)]
        int EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0x68030000)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(0x68030000)] set; }
        /// <summary>
        /// Shares DispId 0x6003001D with ExportToExcel on the coclass and on the dual interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001D)]
        void ExportToExcel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6003001E)]
        void BatchPrint();
    }
}
