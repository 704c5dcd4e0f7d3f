/*
 * Declares a hidden COM interface covering the control's whole surface: appearance and session
 * properties, the stock Font property, and the same nine methods as _comInvExit under the same
 * DispIds. With no InterfaceType attribute the interface is dual. Calls can therefore bind through
 * vtable slots laid out in declaration order, where each property getter and setter takes its own
 * slot. Reordering or inserting members here shifts those slots and sends calls to the wrong entry
 * on the COM object.
 */
namespace comInventoryExit
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[ComImport]
	[Guid("FCBDF05A-683C-48B8-8DD9-FBF7CEC7806D")]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	
	public interface comInvExit___v0
	{
		// Properties
		
		[DispId(1745027081)]
		int BackColor
		{
			// The DispId is repeated on each accessor, so the getter and setter are both
			// dispatched under the property's single ID.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027081)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027081)]
			[param: In]
			set;
		}
		
		[DispId(1745027080)]
		int ForeColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027080)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027080)]
			[param: In]
			set;
		}
		
		[DispId(1745027079)]
		bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027079)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027079)]
			[param: In]
			set;
		}
		
		[DispId(1745027078)]
		short BackStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027078)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027078)]
			[param: In]
			set;
		}
		
		[DispId(1745027077)]
		short BorderStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027077)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027077)]
			[param: In]
			set;
		}
		
		// Methods
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		void Refresh();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610809355)]
		object ClearShow();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809356)]
		bool View([In] [Out] ref int ID);
		
		[DispId(1745027076)]
		string OLEConnectionString
		{
			// The getter returns the string and the setter takes it as a BSTR.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027076)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027076)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		[DispId(1745027075)]
		int UserID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027075)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027075)]
			[param: In]
			set;
		}
		
		[DispId(1745027074)]
		short EmployeeID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027074)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027074)]
			[param: In]
			set;
		}
		
		[DispId(1745027073)]
		short PositionID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027073)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027073)]
			[param: In]
			set;
		}
		
		[DispId(1745027072)]
		int AccPeriodSpecID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027072)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027072)]
			[param: In]
			set;
		}
		
		[DispId(-512)]
		stdole.StdFont Font
		{
			// -512 is the standard stock dispatch ID for Font, and the font crosses in both
			// directions as a COM interface pointer.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-512)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-512)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
		
		[DispId(1745027085)]
		short ForcedReceiptID
		{
			// ForcedReceiptID's DispId 1745027085 lies outside the run from 1745027072 to
			// 1745027081 used by the other properties, so it cannot be inferred from its
			// neighbours and must be kept exactly as written.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027085)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1745027085)]
			[param: In]
			set;
		}
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610809364)]
		object ViewTempDocs();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610809365)]
		object ViewFinalDocs();

		/// <summary>
		/// Unlike the other methods here, DoSort takes its two 16-bit arguments by value, so
		/// nothing flows back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809367)]
		void DoSort(
			[In] short Current, 
			[In] short flexTempDocsSortCol);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610809376)]
		object ViewAccountDocSavedDocs();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610809377)]
		object ViewAgentSavedDocs();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610809386)]
		object ViewRialSavedDocs();
	}
}
