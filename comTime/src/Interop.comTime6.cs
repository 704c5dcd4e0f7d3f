/*
 * Declares the default interface of the time control, marked dual and dispatchable, through which
 * a caller reads, sets, clears and refreshes a time value. Each member is runtime-implemented, so
 * calls go straight into the COM object, and its DispIds run consecutively and match those on
 * comTime1Class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comTime
{
  [Guid("C0619E39-2DE0-4A1A-80D6-4C6C8D4D9788")]
  [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  [ComImport]
  public partial interface _comTime1
  {
    /// <summary>
    /// The result comes back as a BSTR and is marshaled to a managed string.
    /// </summary>
    [DispId(1610809364)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetTimeFormatted();

    [DispId(1610809365)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    DateTime GetTime();

    [DispId(1610809366)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    short GetTimeValue();

    /// <summary>
    /// TimeValue is an in/out 16-bit value passed by ref, so the control can change it; the bool
    /// result comes from the control.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809367)]
    bool SetTimeValue([In, Out, MarshalAs(UnmanagedType.I2)] ref short TimeValue);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809368)]
    void SetNull();

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809369)]
    bool IsNull();

    [DispId(1610809370)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void SetTime([In] DateTime t);

    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(1610809371)]
    void Clear();

    [DispId(1610809372)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Refresh();
  }
}
