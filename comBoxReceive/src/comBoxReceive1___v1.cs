/*
 * Declares a COM interface that managed code uses to call into an external COM object, not to
 * implement it, so no member has a body. A caller casts the COM object to this interface, which
 * asks the object for the GUID below, and then sets properties and calls methods through it.
 * Values cross the boundary as VARIANTs, BSTRs, 16- and 32-bit integers and CURRENCY, as each
 * MarshalAs attribute states. Declaration order fixes each member's vtable slot, so members must
 * not be reordered, inserted or removed.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comBoxReceive
{
  /// <summary>
  /// ComImport without an InterfaceType attribute makes this a dual interface, callable through the
  /// vtable and through IDispatch by DispId. The Guid must match an interface ID the COM object
  /// answers, or the cast throws InvalidCastException. TypeLibType 16 is TypeLibTypeFlags.FHidden.
  /// </summary>
  [ComImport, Guid("7BC786E1-6AAC-43D3-AFE5-3381C37EBBBA"), TypeLibType((short) 16)]
  public interface comBoxReceive1___v1
  {
    /// <summary>
    /// InternalCall tells the runtime to route the call to the COM object. The returned VARIANT is
    /// unmarshaled into an object, and an empty VARIANT comes back as null.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [DispId(1610809355)]
    object ClearShow();

    /// <summary>
    /// Getter and setter share one DispId, and IDispatch tells them apart by the property-get or
    /// property-put flag. In the vtable each accessor takes its own slot, with the getter first as
    /// declared.
    /// </summary>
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
    /// Col is passed by reference in both directions, so the COM side can overwrite the caller's
    /// variable. As a short it holds only -32768 to 32767.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809361)]
    void SortFlexFinalTrans([In] [Out] ref short Col);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809362)]
    void SetColorFlexFinalTrans([In] [Out] ref short Col);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809366)]
    void SortFlexTrans([In] [Out] ref short Col);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809367)]
    void SetColorFlexTrans([In] [Out] ref short Col);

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
      [DispId(1745027079)]
      [return: MarshalAs(UnmanagedType.BStr)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      [DispId(1745027079)]
      set;
    }

    /// <summary>
    /// ID travels out and back as a VARIANT by reference. Any boxed value may be passed, and
    /// afterwards the caller's variable may hold a different object set by the callee.
    /// </summary>
    [DispId(1610809375)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object View([In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object ID);

    [DispId(1745027078)]
    string OLEConnectionString
    {
      [DispId(1745027078)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.BStr)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      [DispId(1745027078)]
      set;
    }

    /// <summary>
    /// Marshaled as a 16-bit integer. Assigning from an int needs an explicit cast, and 40000
    /// becomes -25536 in an unchecked context.
    /// </summary>
    [DispId(1745027077)]
    short UserID
    {
      [DispId(1745027077)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [DispId(1745027077)]
      set;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809376)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object ViewTempDocs();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809377)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object ViewFinalDocs();

    [DispId(1745027076)]
    short EmployeeID
    {
      [DispId(1745027076)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [DispId(1745027076)]
      set;
    }

    [DispId(1745027075)]
    short PositionID
    {
      [DispId(1745027075)]
      [MethodImpl(MethodImplOptions.InternalCall)]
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
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.BStr)]
      [DispId(1745027074)]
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
    /// The decimal is converted to COM CURRENCY, a 64-bit integer scaled by 10,000, so only four
    /// decimal places are kept: 12.34567m travels as 123457, which is 12.3457. A value outside the
    /// CURRENCY range cannot be converted and throws OverflowException.
    /// </summary>
    [DispId(1745027072)]
    decimal SumValue
    {
      [DispId(1745027072)]
      [MethodImpl(MethodImplOptions.InternalCall)]
      [return: MarshalAs(UnmanagedType.Currency)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      [param: MarshalAs(UnmanagedType.Currency)]
      [DispId(1745027072)]
      set;
    }

    /// <summary>
    /// Both IDs are 32-bit ints passed by value, so unlike the ref short members nothing flows back
    /// to the caller through them.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809378)]
    void frmReceive_CreateNewRelationship([In] int FormTypeID, [In] int FormID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809379)]
    void frmReceive_ShowRelationships([In] int FormTypeID, [In] int FormID);

    /// <summary>
    /// Like the other object-returning methods, the result is a VARIANT, and callers get null when
    /// it is empty.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809396)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object ExpToExcel();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610809397)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object SearchPrintView();
  }
}
