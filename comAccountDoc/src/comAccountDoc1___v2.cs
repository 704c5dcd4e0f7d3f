/*
 * Gives .NET code a typed way to call an account-document component that runs as a COM server
 * outside the runtime. The runtime wraps the COM object in a runtime callable wrapper and sends
 * each call on this interface to the server, converting arguments along the way: object becomes
 * VARIANT, string becomes BSTR, and the colour values become OLE_COLOR integers. Properties carry
 * settings into the component and methods trigger its actions. The interface keeps no state of its
 * own, so any results or call-order rules come from the server.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comAccountDoc
{
    /// <summary>
    /// ComImport means the type has no managed body. The Guid must equal the interface ID the
    /// server exposes; if it differs, the runtime's QueryInterface fails and casting the COM object
    /// to this interface throws InvalidCastException.
    /// </summary>
    [ComImport()]
    [Guid("9FD5FFAF-F44F-493E-BD16-420D3E7973C3")]
    [TypeLibType((short)16)]
    public interface comAccountDoc1___v2
    {
        /// <summary>
        /// InternalCall makes the runtime supply each body. Member order here sets the vtable slot
        /// order, so adding, removing or reordering members makes calls reach the wrong server
        /// method. The DispId values must match the server for late-bound IDispatch calls. Col is
        /// passed by reference as a 16-bit value, so any change the server makes is visible to the
        /// caller after return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809370)]
        void SortFlexTrans([In, Out] ref short Col);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809371)]
        void SetColorFlexTrans([In, Out] ref short Col);
        /// <summary>
        /// A getter and setter that share one DispId become the COM propget and propput pair for a
        /// single property. Marshalling as Struct sends the object as a VARIANT, and a null value
        /// goes over as VT_EMPTY.
        /// </summary>
        [DispId(1745027089)]
        object DataSource { [DispId(1745027089), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(1745027089), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(1745027088)]
        object UserName { [DispId(1745027088), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(1745027088), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809381)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
        /// <summary>
        /// The ID travels as a VARIANT by reference, so the server may replace it. The returned
        /// VARIANT comes back as a boxed value, for example a VT_I4 arrives as an int and VT_EMPTY
        /// arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809382)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object View([In, Out, MarshalAs(UnmanagedType.Struct)] ref object AccountTranseID);
        /// <summary>
        /// A bool on a COM interface is marshalled as VARIANT_BOOL, so true crosses as -1 and false
        /// as 0.
        /// </summary>
        [DispId(1745027087)]
        bool RefreshAlarm { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027087)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027087)] [param: In] set; }
        /// <summary>
        /// The marshaller allocates the BSTR for each set and frees it afterwards. A null string
        /// crosses as a null BSTR, not as an empty one.
        /// </summary>
        [DispId(1745027086)]
        string OLEConnectionString { [DispId(1745027086), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1745027086), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809383)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewReport([In, Out, MarshalAs(UnmanagedType.Struct)] ref object TransID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809384)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PrintReport([In, Out, MarshalAs(UnmanagedType.Struct)] ref object TransID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809385)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewTrans();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809386)]
        void ShowDocuments();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809387)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewFinalsaveTrans();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809388)]
        void ShowFinalSaveDocuments();
        /// <summary>
        /// These IDs are 16-bit signed, so only -32768 to 32767 fit. For example, 40000 cast
        /// unchecked to short wraps to 40000 - 65536 = -25536. TransID, further down, is a 32-bit
        /// int and has no such limit.
        /// </summary>
        [DispId(1745027085)]
        short UserID { [DispId(1745027085), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1745027085), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(1745027084)]
        short TransRowNumber { [DispId(1745027084), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1745027084), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(1745027083)]
        string Password { [DispId(1745027083), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1745027083), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1745027082)]
        short PositionID { [DispId(1745027082), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1745027082), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(1745027081)]
        short EmployeeID { [DispId(1745027081), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1745027081), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(1745027080)]
        int TransID { [DispId(1745027080), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1745027080), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// ComAliasName only records the stdole OLE_COLOR alias in the type library and does not
        /// change marshalling. An RGB OLE_COLOR packs bytes as 0x00BBGGRR, so pure red is
        /// 0x000000FF, which is 255.
        /// </summary>
        [DispId(1745027079)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint LoColor { [DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(1745027079), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(1745027078)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint HiColor { [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(1745027078), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(1745027077)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint LoColor2 { [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(1745027077), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: ComAliasName("stdole.OLE_COLOR")] set; }
        [ComAliasName("stdole.OLE_COLOR")]
        [DispId(1745027076)]
        uint HiColor2 { [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(1745027076), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: ComAliasName("stdole.OLE_COLOR")] set; }
        [ComAliasName("stdole.OLE_COLOR")]
        [DispId(1745027075)]
        uint LoColor3 { [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(1745027075), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: ComAliasName("stdole.OLE_COLOR")] set; }
        [ComAliasName("stdole.OLE_COLOR")]
        [DispId(1745027074)]
        uint HiColor3 { [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall)] [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(1745027074), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(1745027073)]
        bool IsChecked { [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(1745027073), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Declared as object, so any VARIANT type the server accepts can be set here, including
        /// null as VT_EMPTY.
        /// </summary>
        [DispId(1745027072)]
        object AccPeriodSpecID { [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(1745027072), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809408)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewPreTrans();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809409)]
        void ShowPreDocuments();
        /// <summary>
        /// The range bounds are plain strings. Nothing on this side parses or checks them, so their
        /// format and any conversion are left to the server.
        /// </summary>
        [DispId(1745027139)]
        string FromDate { [DispId(1745027139), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1745027139), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1745027138)]
        string ToDate { [DispId(1745027138), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1745027138), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809431)]
        void ExportToExcel();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809432)]
        void BatchPrint();
        /// <summary>
        /// As the last member declared, this property sits in the final vtable slots. New members
        /// belong after it so that every earlier slot stays where it is.
        /// </summary>
        [DispId(1073938541)]
        string OtherWhereClause { [DispId(1073938541), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1073938541), MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
    }
}
