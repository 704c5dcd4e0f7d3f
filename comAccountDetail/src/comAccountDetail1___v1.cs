/*
 * Declares a managed view of an unmanaged COM interface, so .NET code can call the component
 * through a runtime-created wrapper instead of implementing anything itself. Every member is an
 * InternalCall that the runtime forwards across the COM boundary. Object values cross as VARIANTs
 * and strings as BSTRs. The interface pairs get/set properties, which carry text, numeric and flag
 * settings into the component, with three methods that return a VARIANT, two of which exchange
 * account, class and object identifiers by reference. Disabling warning 1591 silences the warnings
 * for these public members having no XML documentation.
 */
#pragma warning disable 1591

namespace comAccountDetail {
    
    
    /// <summary>
    /// ComImport with this Guid tells the runtime the interface is defined by the COM component and
    /// looked up by that identifier, so the Guid must match the unmanaged definition exactly. With
    /// no InterfaceType attribute the interface is treated as dual, so the order in which members
    /// are declared fixes their vtable slots. Reordering, inserting or removing members breaks
    /// early-bound calls even when every DispId stays the same. FHidden only marks the type as
    /// hidden in type-library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E71EDFE5-E2E2-426D-A892-7BF205267E1D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface comAccountDetail1___v1 {
        
        /// <summary>
        /// The same DispId sits on the property and on both accessors because IDispatch tells a get
        /// from a set by its invoke flags, not by a separate id. UnmanagedType.Struct on an object
        /// means a VARIANT, so any value that fits a VARIANT can be passed and the getter may hand
        /// back whatever type the component stored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        object DataSource {
            // InternalCall marks the accessor as having no managed body; the runtime routes the
            // call through the COM wrapper and turns a failing HRESULT into an exception.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            
            // InAttribute keeps the VARIANT one-way, so the component's changes to the argument
            // are not copied back into the caller's object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Declared as a VARIANT rather than a string, so callers can pass a non-text value here
        /// without a conversion on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        object UserName {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Takes no arguments and returns a VARIANT; the call only reaches the component through
        /// the wrapper, and its effect is decided there.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809361)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ClearShow();
        
        /// <summary>
        /// AccountID is passed by reference as a VARIANT with both In and Out, so the component
        /// receives the caller's value and any value it writes back replaces the caller's variable
        /// after the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object View(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()]
                    [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] 
                    ref object AccountID);
        
        /// <summary>
        /// A bool here with no MarshalAs is marshalled as a COM VARIANT_BOOL, which is 16 bits wide
        /// and stores true as -1, not as a four-byte Win32 BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        bool RefreshAlarm {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// BStr marshalling gives the component a length-prefixed copy of the managed string on set
        /// and turns the BSTR it returns back into a managed string on get.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        string OLEConnectionString {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// short maps to a 16-bit signed integer, so identifiers can only range from -32768 to
        /// 32767; a larger id has to be narrowed before it is assigned and will not round-trip.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        short UserID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Marshalled as a BSTR in both directions like the other string properties; each get hands
        /// back a new managed string built from the component's BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        string Password {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Another 16-bit identifier with the same range limit as UserID; each call goes straight
        /// to the component, so nothing is cached on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        short PositionID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Same 16-bit marshalling as the other identifier properties; a value like 40000 cannot be
        /// held and must stay at or below 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        short EmployeeID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The text is carried as a BSTR without change; the managed declaration applies no checks
        /// or escaping to what is assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        string SqlString {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A plain BSTR property; an empty managed string crosses as an empty BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        string Caption {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Last of the 16-bit identifier properties. Its DispId is the lowest in the property
        /// series, but early-bound callers see it by declaration position, not by id.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        short AccPeriodSpecID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            get;

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// All seven arguments are 32-bit integers passed by reference with In and Out, so each
        /// crosses as a pointer, the component may overwrite any of them, and the caller's
        /// variables reflect those writes after the call. They are positional: the account id comes
        /// first, then three class/object pairs, so swapping a pair's order sends the values to the
        /// wrong parameters without any error.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ViewByDetails(
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()] 
                    ref int AccountID,
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()] 
                    ref int ClassID1,
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()] 
                    ref int ObjectID1,
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()] 
                    ref int ClassID2,
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()] 
                    ref int ObjectID2,
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()] 
                    ref int ClassID3,
                    [System.Runtime.InteropServices.InAttribute()]
                    [System.Runtime.InteropServices.OutAttribute()] 
                    ref int ObjectID3);
    }
}
