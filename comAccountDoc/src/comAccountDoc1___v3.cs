/*
 * Declares the managed view of an existing COM component that handles account transaction
 * documents, so that managed code can call it through interop. Callers set context through
 * properties such as the connection string, user, position and employee identifiers, transaction
 * ID, date range and colour pairs. They then call methods that view, print, list, sort or export
 * the documents. Members typed object cross the boundary as VARIANTs and strings cross as BSTRs.
 */
namespace comAccountDoc
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// ComImport with this Guid binds the interface to the component's registered interface ID, and
	/// TypeLibType value 16 is the FHidden flag. With no InterfaceType attribute the interface is
	/// treated as dual, so declaration order fixes the vtable slots and members must not be
	/// reordered, inserted or removed.
	/// </summary>
	[Guid("9a9d42bc-6e43-469a-82a9-0d3d51bbdc8f"), TypeLibType((short)16)]
	[ComImport]
	public interface comAccountDoc1___v3
	{
		/// <summary>
		/// Col is passed by reference in both directions, so the component may write a new value
		/// back into the caller's variable.
		/// </summary>
		[DispId(0x6003001a)]
		void SortFlexTrans([In, Out] ref short Col);
		[DispId(0x6003001b)]
		void SetColorFlexTrans([In, Out] ref short Col);
		/// <summary>
		/// Each DispId must match the type library so that late-bound calls reach the right member,
		/// which is why the getter and setter repeat the property's ID.
		/// </summary>
		[DispId(0x68030011)]
		object DataSource
		{
			[DispId(0x68030011)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In, MarshalAs(UnmanagedType.Struct)]
			[DispId(0x68030011)]
			set;
		}
		[DispId(0x68030010)]
		object UserName
		{
			[DispId(0x68030010)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[param: In, MarshalAs(UnmanagedType.Struct)]
			[DispId(0x68030010)]
			set;
		}
		/// <summary>
		/// The result is a VARIANT, so callers must check its runtime type before using it.
		/// </summary>
		[DispId(0x60030025)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ClearShow();
		[DispId(0x60030026)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object View([In, Out, MarshalAs(UnmanagedType.Struct)] ref object AccountTranseID);
		/// <summary>
		/// A bool with no MarshalAs crosses COM interop as VARIANT_BOOL, so the component sees -1
		/// for true and 0 for false.
		/// </summary>
		[DispId(0x6803000f)]
		bool RefreshAlarm
		{
			[DispId(0x6803000f)]
			get;
			[param: In]
			[DispId(0x6803000f)]
			set;
		}
		[DispId(0x6803000e)]
		string OLEConnectionString
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(0x6803000e)]
			get;
			[param: MarshalAs(UnmanagedType.BStr), In]
			[DispId(0x6803000e)]
			set;
		}
		[DispId(0x60030027)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ViewReport([In, Out, MarshalAs(UnmanagedType.Struct)] ref object TransID);
		[DispId(0x60030028)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object PrintReport([In, Out, MarshalAs(UnmanagedType.Struct)] ref object TransID);
		[DispId(0x60030029)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ViewTrans();
		[DispId(0x6003002a)]
		void ShowDocuments();
		[DispId(0x6003002b)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ViewFinalsaveTrans();
		[DispId(0x6003002c)]
		void ShowFinalSaveDocuments();
		[DispId(0x6803000d)]
		short UserID
		{
			[DispId(0x6803000d)]
			get;
			[DispId(0x6803000d)]
			[param: In]
			set;
		}
		[DispId(0x6803000c)]
		short TransRowNumber
		{
			[DispId(0x6803000c)]
			get;
			[DispId(0x6803000c)]
			[param: In]
			set;
		}
		[DispId(0x6803000b)]
		string Password
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(0x6803000b)]
			get;
			[param: MarshalAs(UnmanagedType.BStr), In]
			[DispId(0x6803000b)]
			set;
		}
		[DispId(0x6803000a)]
		short PositionID
		{
			[DispId(0x6803000a)]
			get;
			[DispId(0x6803000a)]
			[param: In]
			set;
		}
		[DispId(0x68030009)]
		short EmployeeID
		{
			[DispId(0x68030009)]
			get;
			[param: In]
			[DispId(0x68030009)]
			set;
		}
		[DispId(0x68030008)]
		int TransID
		{
			[DispId(0x68030008)]
			get;
			[DispId(0x68030008)]
			[param: In]
			set;
		}
		/// <summary>
		/// OLE_COLOR values are carried as uint, and ComAliasName only records the type-library
		/// name without changing how the value is marshalled.
		/// </summary>
		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(0x68030007)]
		uint LoColor
		{
			[return: ComAliasName("stdole.OLE_COLOR")]
			[DispId(0x68030007)]
			get;
			[param: ComAliasName("stdole.OLE_COLOR"), In]
			[DispId(0x68030007)]
			set;
		}
		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(0x68030006)]
		uint HiColor
		{
			[return: ComAliasName("stdole.OLE_COLOR")]
			[DispId(0x68030006)]
			get;
			[param: In, ComAliasName("stdole.OLE_COLOR")]
			[DispId(0x68030006)]
			set;
		}
		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(0x68030005)]
		uint LoColor2
		{
			[DispId(0x68030005)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[DispId(0x68030005)]
			[param: In, ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(0x68030004)]
		uint HiColor2
		{
			[DispId(0x68030004)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[param: ComAliasName("stdole.OLE_COLOR"), In]
			[DispId(0x68030004)]
			set;
		}
		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(0x68030003)]
		uint LoColor3
		{
			[DispId(0x68030003)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[DispId(0x68030003)]
			[param: In, ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		[ComAliasName("stdole.OLE_COLOR")]
		[DispId(0x68030002)]
		uint HiColor3
		{
			[DispId(0x68030002)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;
			[param: In, ComAliasName("stdole.OLE_COLOR")]
			[DispId(0x68030002)]
			set;
		}
		[DispId(0x68030001)]
		bool IsChecked
		{
			[DispId(0x68030001)]
			get;
			[param: In]
			[DispId(0x68030001)]
			set;
		}
		/// <summary>
		/// Typed object, so the value is a VARIANT of whatever type the caller supplies.
		/// </summary>
		[DispId(0x68030000)]
		object AccPeriodSpecID
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(0x68030000)]
			get;
			[param: MarshalAs(UnmanagedType.Struct), In]
			[DispId(0x68030000)]
			set;
		}
		[DispId(0x60030040)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ViewPreTrans();
		[DispId(0x60030041)]
		void ShowPreDocuments();
		[DispId(0x68030043)]
		string FromDate
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(0x68030043)]
			get;
			[param: MarshalAs(UnmanagedType.BStr), In]
			[DispId(0x68030043)]
			set;
		}
		[DispId(0x68030042)]
		string ToDate
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(0x68030042)]
			get;
			[DispId(0x68030042)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// Takes no arguments and returns nothing, so a failing HRESULT reaches managed code only
		/// as a COMException.
		/// </summary>
		[DispId(0x60030057)]
		void ExportToExcel();
		[DispId(0x60030058)]
		void BatchPrint();
		[DispId(0x4003006d)]
		string OtherWhereClause
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(0x4003006d)]
			get;
			[param: MarshalAs(UnmanagedType.BStr), In]
			[DispId(0x4003006d)]
			set;
		}
	}
}
