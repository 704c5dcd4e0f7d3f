/*
 * Declares a managed view of an existing COM interface so .NET code can drive a COM object through
 * it. The runtime forwards every method call and property access to that object instead of running
 * managed code. The members are methods with no arguments or one by-reference argument, plus
 * read/write properties marshaled as VARIANT, BSTR, 16- or 32-bit integers, booleans and OLE_COLOR
 * values. There is no InterfaceType attribute, so the runtime treats the interface as dual:
 * early-bound calls use vtable slots in declaration order, and the DispId values serve late-bound
 * IDispatch calls. Adding, removing or reordering members shifts those slots and breaks calls into
 * the COM object.
 */
namespace comAccountDoc
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface comAccountDoc1
    /// </summary>
    [ComImport()]
    [Guid("BEB8FD45-26EC-43F0-8F5D-0E00C59A06F0")]
    [TypeLibType(((short)(16)))]
    public interface comAccountDoc1___v0
    {
        
        /// <summary>
        /// The column is passed by reference as a 16-bit value marked In and Out. The COM side
        /// receives the caller's value, and any change it makes is copied back into the caller's
        /// variable after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809370)]
        void SortFlexTrans([In()] [Out()] ref short Col);
        
        /// <summary>
        /// Uses the same by-reference short marshaling as SortFlexTrans, so the callee may
        /// overwrite the variable the caller passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809371)]
        void SetColorFlexTrans([In()] [Out()] ref short Col);
        
        /// <summary>
        /// A property typed as object marshals as a VARIANT in both directions. Any value a VARIANT
        /// can hold may come back, so the caller must check its runtime type before casting.
        /// </summary>
        [DispId(1745027089)]
        object DataSource
        {
            // Getter and setter share the property's DispId. IDispatch tells them apart by the
            // invoke kind (property get or put), not by the id.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027089)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The In-only setter sends the value to the COM object and copies nothing back.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027089)]
            [param: In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Also VARIANT-marshaled, so a string assigned here travels inside a VARIANT rather than
        /// as a plain BSTR, unlike the string-typed properties further down.
        /// </summary>
        [DispId(1745027088)]
        object UserName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027088)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027088)]
            [param: In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// The result is a VARIANT converted to object. An empty VARIANT from the COM side arrives
        /// as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809381)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ClearShow();
        
        /// <summary>
        /// The identifier is an in/out VARIANT. The callee can replace it with a value of another
        /// type, and the caller's variable holds that replacement after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809382)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object View([In()] [Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object AccountTranseID);
        
        /// <summary>
        /// This bool has no MarshalAs, so COM interop marshals it as VARIANT_BOOL, where true is -1
        /// on the COM side and false is 0.
        /// </summary>
        [DispId(1745027087)]
        bool RefreshAlarm
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027087)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027087)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// String properties here marshal explicitly as BSTR. A null managed string is sent as a
        /// null BSTR.
        /// </summary>
        [DispId(1745027086)]
        string OLEConnectionString
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027086)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027086)]
            [param: In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// As in View, the id argument is an in/out VARIANT. The returned VARIANT is separate from
        /// any change the callee makes to that argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809383)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ViewReport([In()] [Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object TransID);
        
        /// <summary>
        /// Has the same argument and return marshaling as ViewReport, so one id variable can be
        /// passed to either method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809384)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object PrintReport([In()] [Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object TransID);
        
        /// <summary>
        /// Takes no arguments. The returned VARIANT arrives as null when the COM side leaves it
        /// empty, as with ClearShow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809385)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ViewTrans();
        
        /// <summary>
        /// A void, argument-free call gives the caller nothing back. A failure HRESULT from the COM
        /// object surfaces as a managed exception, not as a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809386)]
        void ShowDocuments();
        
        /// <summary>
        /// Follows the ViewTrans pattern: no arguments and a VARIANT result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809387)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ViewFinalsaveTrans();
        
        /// <summary>
        /// Void and argument-free like ShowDocuments, so failures arrive only as exceptions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809388)]
        void ShowFinalSaveDocuments();
        
        /// <summary>
        /// A short maps to a 16-bit integer, so values run from -32768 to 32767. Assigning a larger
        /// managed int needs an explicit cast.
        /// </summary>
        [DispId(1745027085)]
        short UserID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027085)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027085)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Also 16-bit. For example, a row number of 40000 cast unchecked would wrap to 40000 -
        /// 65536 = -25536 before reaching the COM object.
        /// </summary>
        [DispId(1745027084)]
        short TransRowNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027084)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027084)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Exchanged as a BSTR like the other string properties. The setter is In only, so nothing
        /// is written back into the caller's string.
        /// </summary>
        [DispId(1745027083)]
        string Password
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027083)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027083)]
            [param: In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Same 16-bit range as UserID and TransRowNumber.
        /// </summary>
        [DispId(1745027082)]
        short PositionID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027082)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027082)]
            [param: In()]
            set;
        }
        
        [DispId(1745027081)]
        short EmployeeID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027081)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027081)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Unlike the 16-bit identifiers, this property is a 32-bit int. Its type also differs from
        /// the VARIANT-typed TransID argument of ViewReport and PrintReport.
        /// </summary>
        [DispId(1745027080)]
        int TransID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027080)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027080)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// The OLE_COLOR alias marks this uint as a color value. The low three bytes hold red,
        /// green and blue, so pure red is 0x000000FF and pure blue is 0x00FF0000. A high byte of
        /// 0x80 instead selects a system color by index.
        /// </summary>
        [DispId(1745027079)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint LoColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027079)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027079)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        [DispId(1745027078)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint HiColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Same OLE_COLOR encoding as LoColor and HiColor. Each numbered property has its own
        /// DispId, so the COM side addresses it independently.
        /// </summary>
        [DispId(1745027077)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint LoColor2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        [DispId(1745027076)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint HiColor2
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Third pair using the same OLE_COLOR encoding, again under separate DispIds.
        /// </summary>
        [DispId(1745027075)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint LoColor3
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        [DispId(1745027074)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint HiColor3
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Marshaled as VARIANT_BOOL, like RefreshAlarm.
        /// </summary>
        [DispId(1745027073)]
        bool IsChecked
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// A VARIANT property, so the caller must check the runtime type of the value it reads
        /// back, as with DataSource.
        /// </summary>
        [DispId(1745027072)]
        object AccPeriodSpecID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [param: In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Follows the pattern of ViewTrans and ViewFinalsaveTrans: no arguments, VARIANT result,
        /// null when empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809408)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ViewPreTrans();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809409)]
        void ShowPreDocuments();
        
        /// <summary>
        /// Dates travel as BSTR text, not as COM DATE values, so the COM side must interpret the
        /// string. This declaration fixes no format.
        /// </summary>
        [DispId(1745027139)]
        string FromDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027139)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027139)]
            [param: In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Uses the same string marshaling as FromDate. Nothing in this interface relates the two
        /// values to each other.
        /// </summary>
        [DispId(1745027138)]
        string ToDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027138)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027138)]
            [param: In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Void and argument-free, so the caller learns of failure only through an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809431)]
        void ExportToExcel();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809432)]
        void BatchPrint();
        
        /// <summary>
        /// Its DispId lies in a different numeric range from the other members. Dispatch ids only
        /// need to be unique within the interface, so this does not affect binding. The value
        /// travels as a BSTR.
        /// </summary>
        [DispId(1073938541)]
        string OtherWhereClause
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938541)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1073938541)]
            [param: In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
}
