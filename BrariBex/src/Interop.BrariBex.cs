namespace BrariBex
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Event sink helper for the source interface "__AtashFormGen".
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __AtashFormGen_SinkHelper: __AtashFormGen
	{
		/// <summary>
		/// The connection point cookie.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Constructor.
		/// </summary>
		internal __AtashFormGen_SinkHelper()
		{
			// Starts at zero so the helper holds no cookie before it is connected. The field is
			// public so the code that connects this sink can store the cookie returned by the
			// connection point. That same value must be handed back when disconnecting. The
			// constructor is internal, so only code in this assembly creates sinks.
			m_dwCookie = 0;
		}
	}

	/// <summary>
	/// coclass AtashFormGen
	/// </summary>
	[ComImport()]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("772BAC35-3C77-4E28-8F10-1E566AADB9D1")]
	[TypeLibType(TypeLibTypeFlags.FControl)]
	[ComSourceInterfaces("BrariBex.__AtashFormGen\0\0")]
	public partial class AtashFormGenClass: _AtashFormGen, AtashFormGen, __AtashFormGen_Event
	{
		/// <summary>
		/// _AtashFormGen Method "ClearShow".
		/// </summary>
		[DispId(0x60030019)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ClearShow();

		/// <summary>
		/// _AtashFormGen method "ViewFormsList".
		/// </summary>
		[DispId(0x60030019 + 1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ViewFormsList();

		/// <summary>
		/// _AtashFormGen method "View".
		/// </summary>
		[DispId(0x60030019 + 2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object View([In, Out] ref int ID);
	}

	/// <summary>
	/// _AtashFormGen
	/// </summary>
	[ComImport()]
	[Guid("352B857C-5EC5-43F6-BBE6-4B5BE36100FB")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public partial interface _AtashFormGen
	{
		/// <summary>
		/// _AtashFormGen Method "ClearShow".
		/// </summary>
		[DispId(0x60030019)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ClearShow();

		/// <summary>
		/// _AtashFormGen method "ViewFormsList".
		/// </summary>
		[DispId(0x60030019 + 1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ViewFormsList();

		/// <summary>
		/// _AtashFormGen method "View".
		/// </summary>
		[DispId(0x60030019 + 2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object View([In, Out] ref int ID);
	}
}
