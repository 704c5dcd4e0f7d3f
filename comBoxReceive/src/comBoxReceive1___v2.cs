/*
 * Declares a COM interface through which managed code drives an external COM object that the
 * runtime binds to when the object is cast to it. Its members, DispIds and marshaling match
 * comBoxReceive1___v1, but the Guid differs, so the object is asked for a separate interface ID.
 * Properties carry state on the COM side between calls. Declaration order defines the vtable
 * layout, so changing the order of members would misdirect calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comBoxReceive
{
  /// <summary>
  /// No InterfaceType attribute is given, so the interface is dual: early-bound calls use vtable
  /// slots and late-bound calls use the DispIds. A cast fails when the object does not support this
  /// Guid. TypeLibType 16 is TypeLibTypeFlags.FHidden.
  /// </summary>
  [ComImport, Guid("E77D79CD-6BB8-433F-BA00-36A5CE6F2B20"), TypeLibType((short) 16)]
  public interface comBoxReceive1___v2
  {
    /// <summary>
    /// The method body is supplied by the runtime through InternalCall. The MarshalAs Struct return
    /// means a VARIANT, unmarshaled into a boxed value or null.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(1610809355)]
    object ClearShow();

    [DispId(1745027081)]
    object DataSource
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Struct)]
      [DispId(1745027081)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Struct)]
      [DispId(1745027081)]
      set;
    }

    /// <summary>
    /// The short is marshaled by reference as an in/out 16-bit value, so the callee may write a new
    /// column value back into the caller's variable.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809361)]
    void SortFlexFinalTrans([In] [Out] ref short Col);

    [DispId(1610809362)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetColorFlexFinalTrans([In] [Out] ref short Col);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809366)]
    void SortFlexTrans([In] [Out] ref short Col);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809367)]
    void SetColorFlexTrans([In] [Out] ref short Col);

    /// <summary>
    /// Both accessors marshal a VARIANT and use one DispId. A late-bound get and put differ only by
    /// the IDispatch invocation flag.
    /// </summary>
    [DispId(1745027080)]
    object UserName
    {
      [DispId(1745027080)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Struct)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Struct)]
      [DispId(1745027080)]
      set;
    }

    [DispId(1745027079)]
    string Caption
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(1745027079)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      [DispId(1745027079)]
      set;
    }

    /// <summary>
    /// ID is passed by reference as a VARIANT. After the call, the caller's variable holds whatever
    /// value the COM side left in it, possibly of a different type.
    /// </summary>
    [DispId(1610809375)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    object View([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ID);

    [DispId(1745027078)]
    string OLEConnectionString
    {
      [return: MarshalAs(UnmanagedType.BStr)]
      [DispId(1745027078)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      [DispId(1745027078)]
      set;
    }

    /// <summary>
    /// A 16-bit integer property, so values are limited to -32768 to 32767, and larger ints must be
    /// cast, with the value wrapping unless checked.
    /// </summary>
    [DispId(1745027077)]
    short UserID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027077)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [DispId(1745027077)]
      set;
    }

    [DispId(1610809376)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    object ViewTempDocs();

    [DispId(1610809377)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object ViewFinalDocs();

    [DispId(1745027076)]
    short EmployeeID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027076)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [DispId(1745027076)]
      set;
    }

    [DispId(1745027075)]
    short PositionID
    {
      [MethodImpl(MethodImplOptions.InternalCall)]
      [DispId(1745027075)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [DispId(1745027075)]
      set;
    }

    [DispId(1745027074)]
    string SQLString
    {
      [DispId(1745027074)]
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      [DispId(1745027074)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      set;
    }

    [DispId(1745027073)]
    int RecordCount
    {
      [DispId(1745027073)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [DispId(1745027073)]
      set;
    }

    /// <summary>
    /// CURRENCY keeps four decimal places in a scaled 64-bit integer: 5.5m travels as 55000. Excess
    /// digits are dropped in the conversion, and out-of-range values throw OverflowException.
    /// </summary>
    [DispId(1745027072)]
    decimal SumValue
    {
      [return: MarshalAs(UnmanagedType.Currency)]
      [DispId(1745027072)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Currency)]
      [DispId(1745027072)]
      set;
    }

    /// <summary>
    /// FormTypeID and FormID are plain 32-bit ints passed in only, so nothing is returned through
    /// either argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809378)]
    void frmReceive_CreateNewRelationship([In] int FormTypeID, [In] int FormID);

    [DispId(1610809379)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void frmReceive_ShowRelationships([In] int FormTypeID, [In] int FormID);

    [DispId(1610809396)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object ExpToExcel();

    /// <summary>
    /// The result is a VARIANT converted to object and can be null when the COM side returns an
    /// empty value.
    /// </summary>
    [DispId(1610809397)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    object SearchPrintView();
  }
}
