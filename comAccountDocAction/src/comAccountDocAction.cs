/*
 * Declares managed bindings for a COM control that offers View and ClearShow calls and raises
 * events. Calls on comAccDocAction1Class have no managed body; the runtime forwards them to the
 * registered COM object, and each VARIANT result comes back as object.
 */
using System.Runtime.InteropServices;

namespace comAccountDocAction
{
	[global::System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FHidden)]
	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	public sealed class __comAccDocAction1_SinkHelper : global::comAccountDocAction.__comAccDocAction1
	{
		/// <summary>
		/// Cookie for this sink; it stays zero until something assigns it.
		/// </summary>
		public int m_dwCookie;

		internal __comAccDocAction1_SinkHelper()
		{
			this.m_dwCookie = 0;
		}
	}

	/// <summary>
	/// This IID must match the one the component registers. The Dual and Dispatchable flags allow
	/// calls through either the vtable or IDispatch.
	/// </summary>
	[global::System.Runtime.InteropServices.Guid("750357A7-8A6F-4D9C-A649-56A77EDB66C1")]
	[global::System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[global::System.Runtime.InteropServices.ComImport]
	public interface _comAccDocAction1
	{
		[DispId(1610809354)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
		object View([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref int FormID, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref int FormTypeID);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
		[DispId(1610809355)]
		object ClearShow();
	}

	[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.Guid("40493DDA-BF5C-45A4-8854-A6075994EB46")]
	[global::System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.ComSourceInterfaces("comAccountDocAction.__comAccDocAction1\0\0")]
	public class comAccDocAction1Class : global::comAccountDocAction._comAccDocAction1, global::comAccountDocAction.comAccDocAction1, global::comAccountDocAction.__comAccDocAction1_Event
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
		[DispId(1610809354)]
		public extern virtual object View([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref int FormID, [global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.Out] ref int FormTypeID);

		[global::System.Runtime.InteropServices.DispId(1610809355)]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(UnmanagedType.Struct)]
		public extern virtual object ClearShow();
	}
}
