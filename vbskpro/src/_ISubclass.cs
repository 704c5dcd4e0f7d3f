/*
 * Declares a hidden, dual COM interface. Its one method takes a window handle, a message id and
 * two message parameters as 32-bit ints, and returns an int.
 */
namespace vbskpro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [Guid("6C4E04B0-5A70-4415-A149-CD0B4F2B7A77")]
    [ComImport()]
    [TypeLibType(((short)(4304)))]
    public interface _ISubclass
    {
        
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int WindowProc([In()] int hwnd, [In()] int iMsg, [In()] int wParam, [In()] int lParam);
    }
}
