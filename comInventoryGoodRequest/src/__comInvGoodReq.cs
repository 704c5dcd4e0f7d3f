/*
 * Declares the events the COM control raises to a managed listener, each bound to a fixed dispatch
 * ID. Keyboard and mouse arguments pass by reference in both directions, so a listener can change
 * the values the control reads back after the call.
 */
namespace comInventoryGoodRequest
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means no managed body exists, and the GUID identifies this interface when COM asks
    /// for it by ID.
    /// </summary>
    [ComImport, Guid("DB473F46-2E99-4B6D-BCBE-F53E5C81C126"), TypeLibType((short) 0x1090), InterfaceType((short) 2)]
    public interface __comInvGoodReq
    {
        /// <summary>
        /// PreserveSig keeps each signature exactly as declared, so a failure result is not turned
        /// into a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void Click();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void KeyPress([In, Out] ref short KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void KeyUp([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void MouseDown([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void MouseMove([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MouseUp([In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
    }
}
