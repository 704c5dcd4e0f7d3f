/*
 * Declares a dual, dispatchable, hidden, non-extensible COM interface (TypeLibType 4304) for
 * attaching and detaching _ISubclass objects to a window handle and message number.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace vbskpro
{
    [ComImport, Guid("A2D55E4D-BD86-435C-8822-23CD6F5397C3"), TypeLibType((short)4304)]
    public interface _GSubclass
    {
        /// <summary>
        /// iwp is a ref parameter marked In and Out, so callers must pass a variable, and the
        /// callee may replace its reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610809345)]
        void AttachMessage([In][Out][MarshalAs(UnmanagedType.Interface)] ref _ISubclass iwp, [In] int hwnd, [In] int iMsg);

        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DetachMessage([In][Out][MarshalAs(UnmanagedType.Interface)] ref _ISubclass iwp, [In] int hwnd, [In] int iMsg);

        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int CallOldWindowProc([In] int hwnd, [In] int iMsg, [In] int wParam, [In] int lParam);
    }
}
