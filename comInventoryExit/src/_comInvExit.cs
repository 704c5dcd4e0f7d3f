/*
 * Declares the control's dual COM interface of nine methods, most of which return VARIANT results;
 * the same DispIds reappear on comInvExitClass and comInvExit___v0, so a change here must be
 * repeated in both.
 */
namespace comInventoryExit
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[Guid("2BC65E16-C4F5-450E-9C4C-2B37F76810AF")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport()]
	public partial interface _comInvExit
	{
		// Methods
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		void Refresh();
				
		/// <summary>
		/// The Struct return marshaling delivers the result as a VARIANT, surfacing as whatever
		/// managed object that VARIANT holds.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809355)]
		object ClearShow();
				
		/// <summary>
		/// ID is passed by reference, so the control may change it and the caller sees the new
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809356)]
		bool View([In] [Out] ref int ID);
				
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809364)]
		object ViewTempDocs();
				
		[DispId(1610809365)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object ViewFinalDocs();
				
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809367)]
		void DoSort(
			[In] short Current, 
			[In] short flexTempDocsSortCol);
				
		[DispId(1610809376)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ViewAccountDocSavedDocs();
				
		[DispId(1610809377)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object ViewAgentSavedDocs();
				
		[DispId(1610809386)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object ViewRialSavedDocs();
	}
}
