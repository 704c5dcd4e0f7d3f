/*
 * Declares the managed view of a COM interface so .NET code can drive an account-document
 * component. Properties carry the connection string, user and employee identity, a date range,
 * color settings and a filter, and methods list, view, sort, color, print and export transactions.
 * Every member is implemented by the COM object behind a cast to this interface; the managed side
 * only marshals arguments and results. Nothing here enforces an order between setting properties
 * and calling methods.
 */
namespace comAccountDoc
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport with this Guid makes a cast of a COM object to this interface issue QueryInterface
    /// for that IID, so the Guid must match the component's interface or the cast throws
    /// InvalidCastException. FHidden marks the interface as hidden in type-library browsers.
    /// </summary>
    [ComImport(), Guid("11ECF426-FD85-4769-B9B4-6F55564BC892"), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface comAccountDoc1___v4
    {
        /// <summary>
        /// For a ComImport interface, the declaration order of members must match the COM vtable
        /// slot order. Reordering, removing or inserting members misroutes calls even though each
        /// DispId stays the same. The DispIds matter only to late-bound IDispatch callers.
        /// InternalCall means there is no managed body.
        /// </summary>
        [DispId(0x6003001a), MethodImpl(MethodImplOptions.InternalCall)]
        void SortFlexTrans([In, Out] ref short Col);
        [DispId(0x6003001b), MethodImpl(MethodImplOptions.InternalCall)]
        void SetColorFlexTrans([In, Out] ref short Col);
        /// <summary>
        /// MarshalAs Struct passes the value as a VARIANT. Getter and setter share one DispId and
        /// are told apart by the property-get and property-put invoke kinds.
        /// </summary>
        [DispId(0x68030011)]
        object DataSource { [DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x68030011), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x68030010)]
        object UserName { [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x68030010), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x60030025), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
        [DispId(0x60030026), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object View([In, Out, MarshalAs(UnmanagedType.Struct)] ref object AccountTranseID);
        [DispId(0x6803000f)]
        bool RefreshAlarm { [DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6803000f), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Strings cross as BSTR, and the marshaler allocates and frees the BSTR copies on each
        /// call.
        /// </summary>
        [DispId(0x6803000e)]
        string OLEConnectionString { [DispId(0x6803000e), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000e), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60030027), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewReport([In, Out, MarshalAs(UnmanagedType.Struct)] ref object TransID);
        [DispId(0x60030028), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PrintReport([In, Out, MarshalAs(UnmanagedType.Struct)] ref object TransID);
        [DispId(0x60030029), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewTrans();
        [DispId(0x6003002a), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowDocuments();
        [DispId(0x6003002b), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewFinalsaveTrans();
        [DispId(0x6003002c), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowFinalSaveDocuments();
        /// <summary>
        /// Like the other short properties, this is a 16-bit value, so IDs above 32767 cannot be
        /// stored.
        /// </summary>
        [DispId(0x6803000d)]
        short UserID { [DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6803000d), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x6803000c)]
        short TransRowNumber { [DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6803000c), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x6803000b)]
        string Password { [DispId(0x6803000b), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6803000b), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6803000a)]
        short PositionID { [DispId(0x6803000a), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6803000a), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x68030009)]
        short EmployeeID { [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030009), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// TransID is a 32-bit int, unlike the short identifiers around it, so it can hold larger
        /// values than PositionID or EmployeeID.
        /// </summary>
        [DispId(0x68030008)]
        int TransID { [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030008), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// ComAliasName keeps the stdole.OLE_COLOR alias visible to tools while the value travels
        /// as a uint. In OLE_COLOR a plain color is 0x00BBGGRR, so 0x000000FF is pure red. A set
        /// high bit (0x80000000) instead marks a system-color index.
        /// </summary>
        [DispId(0x68030007), ComAliasName("stdole.OLE_COLOR")]
        uint LoColor { [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(0x68030007), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(0x68030006), ComAliasName("stdole.OLE_COLOR")]
        uint HiColor { [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(0x68030006), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(0x68030005), ComAliasName("stdole.OLE_COLOR")]
        uint LoColor2 { [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(0x68030005), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(0x68030004), ComAliasName("stdole.OLE_COLOR")]
        uint HiColor2 { [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(0x68030004), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(0x68030003), ComAliasName("stdole.OLE_COLOR")]
        uint LoColor3 { [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(0x68030003), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(0x68030002), ComAliasName("stdole.OLE_COLOR")]
        uint HiColor3 { [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        /// <summary>
        /// The bool property is marshaled as a COM VARIANT_BOOL by default for dispatch interfaces.
        /// </summary>
        [DispId(0x68030001)]
        bool IsChecked { [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030001), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x68030000)]
        object AccPeriodSpecID { [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Even though its DispId numbers jump here, this member still takes the next vtable slot
        /// after AccPeriodSpecID. Slot order follows declaration position, not DispId value.
        /// </summary>
        [DispId(0x60030040), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewPreTrans();
        [DispId(0x60030041), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowPreDocuments();
        [DispId(0x68030043)]
        string FromDate { [DispId(0x68030043), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68030043), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030042)]
        string ToDate { [DispId(0x68030042), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68030042), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60030057), MethodImpl(MethodImplOptions.InternalCall)]
        void ExportToExcel();
        [DispId(0x60030058), MethodImpl(MethodImplOptions.InternalCall)]
        void BatchPrint();
        /// <summary>
        /// Being declared last, this property holds the final vtable slots. Any member added to
        /// match a newer component must go after it, in the component's own order.
        /// </summary>
        [DispId(0x4003006d)]
        string OtherWhereClause { [DispId(0x4003006d), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x4003006d), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
