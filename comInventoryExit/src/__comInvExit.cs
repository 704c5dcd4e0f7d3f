/*
 * Declares the dispatch-only event interface a COM control raises, with twelve events ranging from
 * clicks, keys and mouse actions to relationship, SMS and print requests, plus one delegate per
 * event with the same parameter list. A sink handling these events is called by dispatch ID, so
 * the DispId values and the interface Guid must match the type library the control was built with.
 * Renaming a method here changes nothing on the COM side. The delegates are hidden from COM and
 * serve only managed code attaching handlers.
 */
namespace comInventoryExit
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	
	/// <summary>
	/// InterfaceIsIDispatch routes every call through IDispatch::Invoke, so callers find members by
	/// the DispId numbers below, and member order in this declaration sets no vtable slot.
	/// </summary>
	[ComImport]
	[Guid("85488B89-B5D7-4759-9347-E21978DDCB21")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface __comInvExit
	{
		// Methods
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void Click();
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void DblClick();
		
		/// <summary>
		/// Both parameters are passed by reference in and out, so a handler that writes new values
		/// hands them back to the control that raised the event.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void KeyDown(
			[In] [Out] ref short KeyCode, 
			[In] [Out] ref short Shift);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void KeyPress([In] [Out] ref short KeyAscii);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void KeyUp(
			[In] [Out] ref short KeyCode, 
			[In] [Out] ref short Shift);
		
		/// <summary>
		/// Button and Shift arrive as 16-bit integers and X and Y as single-precision floats, all
		/// by reference like the key events, so changes made by a handler flow back to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void MouseDown(
			[In] [Out] ref short Button, 
			[In] [Out] ref short Shift, 
			[In] [Out] ref float X, 
			[In] [Out] ref float Y);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		void MouseMove(
			[In] [Out] ref short Button, 
			[In] [Out] ref short Shift, 
			[In] [Out] ref float X, 
			[In] [Out] ref float Y);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		void MouseUp(
			[In] [Out] ref short Button, 
			[In] [Out] ref short Shift, 
			[In] [Out] ref float X, 
			[In] [Out] ref float Y);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		void CreateNewRelationship(
			[In] int FormTypeID, 
			[In] int FormID);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		void ShowRelationships(
			[In] int FormTypeID, 
			[In] int FormID);
		
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		void SendSMS(
			[In] [MarshalAs(UnmanagedType.BStr)] string inCellPhone, 
			[In] [MarshalAs(UnmanagedType.BStr)] string inMessage);
		
		/// <summary>
		/// Every argument is by reference, so a handler can fill in the template file name,
		/// connection string, formulas, SQL query and preview flag, and the control sees the
		/// updated values once the call returns; the strings travel as BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		void PrintByDotNet(
			[In] [Out] 
			[MarshalAs(UnmanagedType.BStr)] ref string outTemplateFileName, 
			[In] [Out] 
			[MarshalAs(UnmanagedType.BStr)] ref string outOLEConnectionString, 
			[In] [Out] 
			[MarshalAs(UnmanagedType.BStr)] ref string outFormulas, 
			[In] [Out] 
			[MarshalAs(UnmanagedType.BStr)] ref string outSQLQuery, 
			[In] [Out] ref bool DoPreview);
	}
	
	/// <summary>
	/// ComVisible(false) keeps this and the following delegates out of any exported type library,
	/// so they matter only to managed code.
	/// </summary>
	[ComVisible(false)]
	public delegate void __comInvExit_ClickEventHandler();
	
	[ComVisible(false)]
	public delegate void __comInvExit_CreateNewRelationshipEventHandler(
		[In] int FormTypeID, 
		[In] int FormID);
	
	[ComVisible(false)]
	public delegate void __comInvExit_DblClickEventHandler();
	
	[ComVisible(false)]
	public delegate void __comInvExit_KeyDownEventHandler(
		[In] [Out] ref short KeyCode, 
		[In] [Out] ref short Shift);
	
	[ComVisible(false)]
	public delegate void __comInvExit_KeyPressEventHandler([In] [Out] ref short KeyAscii);
	
	[ComVisible(false)]
	public delegate void __comInvExit_KeyUpEventHandler(
		[In] [Out] ref short KeyCode, 
		[In] [Out] ref short Shift);
	
	[ComVisible(false)]
	public delegate void __comInvExit_MouseDownEventHandler(
		[In] [Out] ref short Button, 
		[In] [Out] ref short Shift, 
		[In] [Out] ref float X, 
		[In] [Out] ref float Y);
	
	[ComVisible(false)]
	public delegate void __comInvExit_MouseMoveEventHandler(
		[In] [Out] ref short Button, 
		[In] [Out] ref short Shift, 
		[In] [Out] ref float X, 
		[In] [Out] ref float Y);
	
	[ComVisible(false)]
	public delegate void __comInvExit_MouseUpEventHandler(
		[In] [Out] ref short Button, 
		[In] [Out] ref short Shift, 
		[In] [Out] ref float X, 
		[In] [Out] ref float Y);
	
	/// <summary>
	/// Its parameter list, including the BStr marshaling and the by-reference flags, mirrors
	/// PrintByDotNet exactly, as a handler for that event must.
	/// </summary>
	[ComVisible(false)]
	public delegate void __comInvExit_PrintByDotNetEventHandler(
		[In] [Out] 
		[MarshalAs(UnmanagedType.BStr)] ref string outTemplateFileName, 
		[In] [Out] 
		[MarshalAs(UnmanagedType.BStr)] ref string outOLEConnectionString, 
		[In] [Out] 
		[MarshalAs(UnmanagedType.BStr)] ref string outFormulas, 
		[In] [Out] 
		[MarshalAs(UnmanagedType.BStr)] ref string outSQLQuery, 
		[In] [Out] ref bool DoPreview);
	
	[ComVisible(false)]
	public delegate void __comInvExit_SendSMSEventHandler(
		[In] [MarshalAs(UnmanagedType.BStr)] string inCellPhone, 
		[In] [MarshalAs(UnmanagedType.BStr)] string inMessage);
	
	[ComVisible(false)]
	public delegate void __comInvExit_ShowRelationshipsEventHandler(
		[In] int FormTypeID, 
		[In] int FormID);
}
