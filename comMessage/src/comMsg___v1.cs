#pragma warning disable CS1591

namespace comMessage
{
    /// <summary>
    /// There is no InterfaceType attribute, so the runtime treats the interface as dual.
    /// Early-bound calls go through vtable slots that follow the order members are declared here,
    /// and each get and set takes its own slot, so reordering, inserting or removing members would
    /// route calls to the wrong COM method. The Guid must equal the interface ID the COM object
    /// answers to in QueryInterface; casting an object that lacks it throws InvalidCastException.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(((short)(16)))]
    [global::System.Runtime.InteropServices.Guid("F7F932FE-8549-4CB5-A393-43EF2E056593")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface comMsg___v1
    {
        /// <summary>
        /// The DispId must equal this member's dispatch ID in the COM type library, because
        /// late-bound callers find members by that number; the getter and setter repeat the same ID
        /// as the property.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027085)]
        string DataSource
        {
            // InternalCall with MethodCodeType.Runtime marks an accessor with no managed body, so
            // the runtime builds the COM call. The BSTR that comes back is turned into a managed
            // string, and a null BSTR arrives as null.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispId(1745027085)]
            get;
            // The In attribute means the string only travels toward the COM object; the marshaler
            // passes a BSTR for the call, and null goes across as a null BSTR.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: global::System.Runtime.InteropServices.In()]
            [global::System.Runtime.InteropServices.DispId(1745027085)]
            set;
        }
        
        /// <summary>
        /// ID is passed by reference in both directions. The caller's value goes in, and whatever
        /// the COM method leaves in it is written back, so a variable that held 7 may hold another
        /// number afterwards. The bool result uses COM's default VARIANT_BOOL marshaling, where 0
        /// reads as false and VARIANT_TRUE (-1) as true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(1610809358)]
        bool View([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out()] ref int ID);
        
        /// <summary>
        /// This has the same BSTR property shape as DataSource; on the COM side only its dispatch
        /// ID and slot position set it apart.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027084)]
        string UserName
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispId(1745027084)]
            get;
            // Setting this is a COM call like any other, so a failure HRESULT from the object
            // raises an exception here instead of being ignored.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: global::System.Runtime.InteropServices.In()]
            [global::System.Runtime.InteropServices.DispId(1745027084)]
            set;
        }
        
        /// <summary>
        /// It takes no arguments and returns nothing, so it can only act on state the COM object
        /// already holds, such as values assigned through the properties; the interface does not
        /// force callers to assign them first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(1610809365)]
        void SetFormInfo();
        
        /// <summary>
        /// No member is marked PreserveSig, so a failure HRESULT from this call is thrown as a
        /// COMException rather than returned as false; false only means the method itself reported
        /// VARIANT_FALSE.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.InteropServices.DispId(1610809366)]
        bool ClearShow();
        
        /// <summary>
        /// This is another BSTR property, marshaled the same way as DataSource and UserName.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027083)]
        string OLEConnectionString
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispId(1745027083)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: global::System.Runtime.InteropServices.In()]
            [global::System.Runtime.InteropServices.DispId(1745027083)]
            set;
        }
        
        /// <summary>
        /// It is typed as object and marshaled as a VARIANT (UnmanagedType.Struct), so the setter
        /// accepts any value the marshaler can wrap: the int 5 goes over as VT_I4, a string as
        /// VT_BSTR, and null as VT_EMPTY. The getter returns the variant's contents boxed, so
        /// callers should check the runtime type before casting.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027082)]
        object UserID
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.InteropServices.DispId(1745027082)]
            get;
            // Which variant types are accepted is decided by the COM object; if it rejects one
            // with a failure HRESULT, this setter throws.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [param: global::System.Runtime.InteropServices.In()]
            [global::System.Runtime.InteropServices.DispId(1745027082)]
            set;
        }
        
        /// <summary>
        /// This has the same VARIANT shape as UserID; a boxed short goes over as VT_I2 and a long
        /// as VT_I8, so the managed type chosen by the caller decides the variant type the COM side
        /// sees.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027081)]
        object PositionID
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.InteropServices.DispId(1745027081)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [param: global::System.Runtime.InteropServices.In()]
            [global::System.Runtime.InteropServices.DispId(1745027081)]
            set;
        }
        
        /// <summary>
        /// This is a VARIANT property like UserID and PositionID; reading it back may give a
        /// different boxed type than the one assigned if the COM object converts the value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027080)]
        object EmployeeID
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.InteropServices.DispId(1745027080)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [param: global::System.Runtime.InteropServices.In()]
            [global::System.Runtime.InteropServices.DispId(1745027080)]
            set;
        }
        
        /// <summary>
        /// FormTitle is also a VARIANT rather than a BSTR, so a string assigned here travels as a
        /// VT_BSTR variant and comes back as a boxed object, not a string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027079)]
        object FormTitle
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.InteropServices.DispId(1745027079)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [param: global::System.Runtime.InteropServices.In()]
            [global::System.Runtime.InteropServices.DispId(1745027079)]
            set;
        }
        
        /// <summary>
        /// This VARIANT property follows the same rules as FormTitle; the getter's result needs a
        /// type check before use as text.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027078)]
        object FormMessage
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.InteropServices.DispId(1745027078)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [param: global::System.Runtime.InteropServices.In()]
            [global::System.Runtime.InteropServices.DispId(1745027078)]
            set;
        }
        
        /// <summary>
        /// This is another VARIANT property; integer and string inputs both marshal, and the
        /// interface does not limit which ones the COM object takes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027077)]
        object FormType
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.InteropServices.DispId(1745027077)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [param: global::System.Runtime.InteropServices.In()]
            [global::System.Runtime.InteropServices.DispId(1745027077)]
            set;
        }
        
        /// <summary>
        /// A 16-bit signed value with no MarshalAs, so it crosses as a COM short. An int must be
        /// narrowed explicitly before assignment, and an unchecked cast of 40000 wraps to -25536.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027076)]
        short Resualt
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispId(1745027076)]
            get;
            // The In attribute means the short is only sent; reading the property afterwards asks
            // the COM object again and may not return the same number.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.In()]
            [global::System.Runtime.InteropServices.DispId(1745027076)]
            set;
        }
        
        /// <summary>
        /// This is a VARIANT property with the same wrapping rules as UserID: null sends VT_EMPTY,
        /// and a boxed value sends the matching variant type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027075)]
        object SystemID
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.InteropServices.DispId(1745027075)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [param: global::System.Runtime.InteropServices.In()]
            [global::System.Runtime.InteropServices.DispId(1745027075)]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records the type library's stdole.OLE_COLOR name and does not change
        /// marshaling, so the value crosses as a plain 32-bit unsigned integer. For an RGB color,
        /// OLE_COLOR puts red in the low byte, so pure red is 0x000000FF and pure blue 0x00FF0000;
        /// System.Drawing.ColorTranslator.ToOle returns such values as int, which need a cast to
        /// uint.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027074)]
        [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        uint FormBackColor
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
            [global::System.Runtime.InteropServices.DispId(1745027074)]
            get;
            // The same alias on the setter's parameter is informational too; any uint is accepted
            // here, and it is up to the COM object whether a value is a valid color.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
            [param: global::System.Runtime.InteropServices.In()]
            [global::System.Runtime.InteropServices.DispId(1745027074)]
            set;
        }
        
        /// <summary>
        /// This uses the same OLE_COLOR encoding and marshaling as FormBackColor; only its dispatch
        /// ID and vtable slot differ.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027073)]
        [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        uint BtmBackColor
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
            [global::System.Runtime.InteropServices.DispId(1745027073)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
            [param: global::System.Runtime.InteropServices.In()]
            [global::System.Runtime.InteropServices.DispId(1745027073)]
            set;
        }
        
        /// <summary>
        /// This is a third OLE_COLOR property with the same 32-bit layout, for example 0x0000FF00
        /// for pure green.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027072)]
        [global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
        uint FrameBackColor
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
            [global::System.Runtime.InteropServices.DispId(1745027072)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
            [param: global::System.Runtime.InteropServices.In()]
            [global::System.Runtime.InteropServices.DispId(1745027072)]
            set;
        }
        
        /// <summary>
        /// A 16-bit signed property like Resualt. Its dispatch ID sits apart from the consecutive
        /// block used by the other properties, but like them it must equal the type library's
        /// value, or late-bound access fails.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1745027095)]
        short Interval
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispId(1745027095)]
            get;
            // The accepted range is limited by short to -32768 through 32767; the interface does
            // not restrict it further.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: global::System.Runtime.InteropServices.In()]
            [global::System.Runtime.InteropServices.DispId(1745027095)]
            set;
        }
        
        /// <summary>
        /// This returns a VARIANT as object and passes title by reference as a BSTR in both
        /// directions. The caller's string is sent, and after the call the caller's variable is
        /// replaced with whatever string the COM method left, so a literal cannot be passed and the
        /// variable may change. Check the returned object's runtime type before using it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.DispId(1610809374)]
        object message([global::System.Runtime.InteropServices.In(), global::System.Runtime.InteropServices.Out(), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string title);
    }
}
#pragma warning restore CS1591
