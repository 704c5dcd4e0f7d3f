/*
 * Declares the managed side of a COM component: two interfaces and a creatable class expose its
 * dispatch members, and two helper types deal with its events. The event provider is built around
 * any object that must implement IConnectionPointContainer. Its private Init then asks that
 * container for one connection point, chosen by a fixed GUID, and starts an empty list meant to
 * hold sink helpers. Each sink helper has a public int cookie field that starts at zero. Dispose
 * runs Cleanup first and only then suppresses finalization, so the provider has to be built before
 * Init runs and disposed when its events are no longer wanted.
 */
#pragma warning disable 1591

namespace comAccountDetailFind
{
    /// <summary>
    /// ClassInterfaceType.None means COM sees no automatically built class interface here, only the
    /// interfaces the class implements, and FHidden marks the type as hidden in type-library
    /// browsers.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __comAccDetailFind_SinkHelper : __comAccDetailFind
    {
        
        /// <summary>
        /// Public int that stays zero until some caller assigns it, because the constructor sets
        /// nothing else.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink helper.
        /// </summary>
        internal __comAccDetailFind_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}

namespace comAccountDetailFind
{
    // Helper class containing event helper functions
    internal sealed partial class __comAccDetailFind_EventProvider : __comAccDetailFind_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor from the object passed in, and read by Init to find the
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Stays null until Init runs, and each Init call replaces it with a new empty ArrayList.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Stays null until Init stores the connection point found on the container.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Relies on the constructor having stored m_ConnectionPointContainer first: if the
        /// constructor received null, the call below throws NullReferenceException.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes and throws ArgumentException for
            // any other length, so this array must keep its size if it is edited.
            System.Guid guid = new System.Guid(new byte[] {157,155,41,223,197,249,210,76,164,141,7,116,254,89,153,152});
            // The ComTypes signature takes the GUID by reference, which is why the local copy is
            // needed. A failing HRESULT from the container is raised as an exception and does not
            // come back as a null pCP.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
            // pCP already has the IConnectionPoint type, so the cast does not change the value
            // stored.
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // Calling Init again drops the old list and every reference it held, so this starts
            // each connection with no sink helpers.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Does no COM work beyond the cast below: the connection point is looked up later, in
        /// Init.
        /// </summary>
        public __comAccDetailFind_EventProvider(object pInterface)
        {
            // Throws InvalidCastException at construction if pInterface does not implement
            // IConnectionPointContainer, and stores null without error if pInterface is null.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pInterface));
        }
        
        /// <summary>
        /// Order matters here: if Cleanup throws, SuppressFinalize is skipped and the object can
        /// still be finalized.
        /// </summary>
        public void Dispose()
        {
            this.Cleanup();
            // Stops the runtime from running a finalizer for this object after Cleanup has already
            // run.
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace comAccountDetailFind
{
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("ED94A243-DD31-4C2A-A1CB-D93E61294571")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public partial interface _comAccDetailFind
    {
        /// <summary>
        /// In a ComImport interface, the order of the members sets the vtable slots, so reordering,
        /// inserting or removing members makes early-bound calls reach the wrong COM method. The
        /// DispId gives the number used for late-bound IDispatch calls. MarshalAs Struct makes the
        /// return value travel as a VARIANT, which arrives as a boxed object or null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        object ClearShow();
        
        /// <summary>
        /// Returns a VARIANT in the same way as ClearShow. The runtime supplies the body, so the
        /// method has no managed code to step into.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        object ViewTrans();
        
        /// <summary>
        /// Returns nothing. Any failing HRESULT from the COM object is raised as an exception on
        /// the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ShowDocuments();
        
        /// <summary>
        /// Its DispId does not follow in sequence after ShowDocuments, but callers depend only on
        /// the number itself matching the COM type information, not on any sequence.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ExportToExcel();
    }
    
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("4FE005B8-ADF7-4184-B44B-FDA792CEB07B")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("comAccountDetailFind.__comAccDetailFind\0\0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(36)))]
    public partial class comAccDetailFindClass : _comAccDetailFind, comAccDetailFind, __comAccDetailFind_Event
    {
        /// <summary>
        /// Each extern member of this ComImport class has no managed body: the runtime forwards the
        /// call to the underlying COM object. Creating the class with new activates the COM class
        /// whose CLSID is in the Guid attribute. ComSourceInterfaces names __comAccDetailFind as
        /// its event source, as a list that ends with two null characters.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern object ClearShow();
        
        /// <summary>
        /// Uses the same DispId and VARIANT return marshaling as ViewTrans on _comAccDetailFind, so
        /// both routes reach the same COM member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern object ViewTrans();
        
        /// <summary>
        /// Matches ShowDocuments on the interface, and it is virtual and extern like the other
        /// members of this class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ShowDocuments();
        
        /// <summary>
        /// Matches ExportToExcel on the interface, DispId included.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ExportToExcel();
    }
}
namespace comAccountDetailFind
{
    /// <summary>
    /// It has no InterfaceType attribute, so the interop layer treats it as dual: callers can bind
    /// through the vtable in declaration order or by DispId through IDispatch. Because of that,
    /// members must not be reordered, and each property's get and set each take their own slot.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("F9F30AF2-4C0C-4949-8CB7-766EB80182A8")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public interface comAccDetailFind___v0
    {
        /// <summary>
        /// Marshaled as a VARIANT both ways, so any value COM can put in a VARIANT can be passed,
        /// including a COM object reference or null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        object DataSource
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            get;
            // The In attribute marks the value as passed only into the COM object, so nothing is
            // copied back to the caller after the set.
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Also a VARIANT property, so its type is not fixed to string even though other text
        /// properties here use BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        object UserName
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Marshaled as a BSTR, so a managed string passes in and out as a COM string, and a null
        /// string passes as a null BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        string OLEConnectionString
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027083)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027083)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Same DispId and VARIANT return as ClearShow on _comAccDetailFind, so late-bound calls
        /// through either interface resolve to one COM member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        object ClearShow();
        
        /// <summary>
        /// Mirrors ViewTrans on _comAccDetailFind, DispId and marshaling included.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        object ViewTrans();
        
        /// <summary>
        /// Mirrors ShowDocuments on _comAccDetailFind, DispId included.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ShowDocuments();
        
        /// <summary>
        /// With no MarshalAs, a bool on a COM interface travels as VARIANT_BOOL, where true is -1
        /// and false is 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        bool RefreshAlarm
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027082)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027082)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Currency marshaling carries the value as a 64-bit integer scaled by 10,000, so only four
        /// decimal places survive. For example, 1.23456 is held as 12346 and comes back as 1.2346.
        /// Values outside about ±922,337,203,685,477 cannot be converted and raise an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        decimal SumDebit
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
            set;
        }
        
        /// <summary>
        /// Uses the same Currency conversion as SumDebit, with the same limit of four decimal
        /// places and the same range.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        decimal SumCredit
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
            set;
        }
        
        /// <summary>
        /// OLE_COLOR is a 32-bit value. A plain color uses the low three bytes in the order red,
        /// green, blue from least significant, so pure red is 0x000000FF.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint LoColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Marshaled the same way as LoColor, as a uint with the OLE_COLOR alias.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
        uint HiColor
        {
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
            set;
        }
        
        /// <summary>
        /// Passed as a BSTR in plain text across the COM boundary, the same way as
        /// OLEConnectionString.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        string PassWord
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A 16-bit signed value, so it can hold only -32768 to 32767, and any wider number must be
        /// narrowed before it is assigned.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        short UserID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Marshaled as a BSTR, both in and out.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        string QueryString
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Also a 16-bit short, with the same -32768 to 32767 range as UserID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        short AccPeriodSpecID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Also a 16-bit short, with the same range as UserID and AccPeriodSpecID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        short PositionID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// A 32-bit int, wider than the other ID properties here, which are short.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        int EmployeeID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// It is the last member, so it takes the last vtable slot of this interface, and it shares
        /// its DispId with ExportToExcel on _comAccDetailFind.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809378)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ExportToExcel();
    }
}
#pragma warning restore 1591
