/*
 * Imports a COM class with one method, WindowProc, which takes a window handle, message number,
 * wParam and lParam and returns an int.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace vbskpro
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("31BDA62D-6D58-438A-9BAE-06549E2704CF")]
	public class ISubclassClass : _ISubclass, ISubclass
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809344)]
		public virtual extern int WindowProc([In] int hwnd, [In] int iMsg, [In] int wParam, [In] int lParam);
	}
}
