/*
 * Declares the COM control class that managed code creates and calls. Because the class is
 * ComImport, constructing it asks COM for the object registered under the class Guid. The runtime
 * forwards each extern InternalCall method to that object under the DispId shown, and these
 * DispIds match _comInvExit. Its ComSourceInterfaces string names __comInvExit as the event
 * source.
 */
namespace comInventoryExit
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	[ComImport]
	[Guid("1A72445A-7E05-4F7A-8475-C1B04B5D5293")]
	[ComSourceInterfaces("comInventoryExit.__comInvExit\0\0")]
	[TypeLibType(TypeLibTypeFlags.FControl)]
	[ClassInterface(ClassInterfaceType.None)]
	
	public partial class comInvExitClass : _comInvExit, comInvExit, __comInvExit_Event
	{
				
		// Methods
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		public virtual extern void Refresh();
				
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610809355)]
		public virtual extern object ClearShow();
				
		/// <summary>
		/// As on the interface, ID is by reference and may come back changed after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809356)]
		public virtual extern bool View([In] [Out] ref int ID);
				
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809364)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ViewTempDocs();
				
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610809365)]
		public virtual extern object ViewFinalDocs();
				
		/// <summary>
		/// Both arguments are 16-bit integers passed by value, so nothing is written back to the
		/// caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809367)]
		public virtual extern void DoSort(
			[In] short Current, 
			[In] short flexTempDocsSortCol);
				
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610809376)]
		public virtual extern object ViewAccountDocSavedDocs();
				
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610809377)]
		public virtual extern object ViewAgentSavedDocs();
				
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(1610809386)]
		public virtual extern object ViewRialSavedDocs();
		
	}
}
