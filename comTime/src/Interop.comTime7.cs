/*
 * Declares the runtime-implemented COM class of the time control; every method is extern with no
 * managed body, so each call is passed to the COM object by its DispId. The class carries the same
 * DispIds as _comTime1, so calling through the class or the interface reaches the same member.
 * ComSourceInterfaces names __comTime1 as its event source, the interface that
 * __comTime1_SinkHelper implements to receive Change, DblClick, KeyDown and KeyPress.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comTime
{
  [ClassInterface(ClassInterfaceType.None)]
  [ComSourceInterfaces("comTime.__comTime1\0\0")]
  [TypeLibType(TypeLibTypeFlags.FControl)]
  [Guid("95CDBE34-4CE6-4F64-A834-3708FC756F49")]
  [ComImport]
  public partial class comTime1Class : _comTime1, comTime1, __comTime1_Event
  {
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [DispId(1610809364)]
    public virtual extern string GetTimeFormatted();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809365)]
    public virtual extern DateTime GetTime();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809366)]
    public virtual extern short GetTimeValue();

    /// <summary>
    /// Marshaled like the interface member: TimeValue is an in/out 16-bit value that the control
    /// may change.
    /// </summary>
    [DispId(1610809367)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern bool SetTimeValue(
      [In, Out, MarshalAs(UnmanagedType.I2)] ref short TimeValue);

    [DispId(1610809368)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void SetNull();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809369)]
    public virtual extern bool IsNull();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809370)]
    public virtual extern void SetTime([In] DateTime t);

    [DispId(1610809371)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Clear();

    [DispId(1610809372)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    public virtual extern void Refresh();
  }
}
