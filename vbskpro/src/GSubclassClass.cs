/*
 * Imports a COM class whose three methods have no C# bodies; the runtime's COM interop supplies
 * them. Two methods take an _ISubclass callback, a window handle and a message number. The third
 * takes window-procedure arguments and returns an int.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using vbskpro;

namespace vbskpro
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("FB870118-BF81-46E8-BBFE-28E01EF3E3CB")]
	[TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
	public class GSubclassClass : _GSubclass, GSubclass
	{
		/// <summary>
		/// The callback is passed by ref and marshalled in both directions, so the callee may
		/// replace the caller's reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809345)]
		public virtual extern void AttachMessage([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref _ISubclass iwp, [In] int hwnd, [In] int iMsg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		public virtual extern void DetachMessage([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref _ISubclass iwp, [In] int hwnd, [In] int iMsg);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809347)]
		public virtual extern int CallOldWindowProc([In] int hwnd, [In] int iMsg, [In] int wParam, [In] int lParam);
	}
}
