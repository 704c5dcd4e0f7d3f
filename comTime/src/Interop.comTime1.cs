/*
 * Declares the dispatch-only event interface of the time control, with four events told apart by
 * DispId 1 to 4; __comTime1_SinkHelper implements it, and the runtime calls its methods late-bound
 * through IDispatch.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comTime
{
  [Guid("A09A4FE1-6B91-4F63-A482-373D4A4E0BA6")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [ComImport]
  public interface __comTime1
  {
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1)]
    void Change();

    [DispId(2)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void DblClick();

    /// <summary>
    /// Both arguments are in/out 16-bit values passed by ref, so a handler that changes them passes
    /// the new values back to the control.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void KeyDown(
      [In, Out, MarshalAs(UnmanagedType.I2)] ref short KeyCode,
      [In, Out, MarshalAs(UnmanagedType.I2)] ref short Shift);

    [DispId(4)]
    [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void KeyPress(
      [In, Out, MarshalAs(UnmanagedType.I2)] ref short KeyAscii);
  }
}
