/*
 * Declares four COM interop interfaces that give managed code typed access to one COM object's
 * surface of eight properties and four methods. All four carry the same members with the same
 * DISPIDs in the same order, and they differ only in their interface GUIDs. No member has a
 * managed body: a call on one of these types goes through the runtime-callable wrapper, which uses
 * the object's vtable for the interface the cast obtained. Declaration order fixes the vtable
 * slots and the DISPIDs fix late-bound dispatch, so both must stay as they are. Nothing here
 * constrains call order; any sequencing is up to the server.
 */
namespace ObvoVex
{
    /// <summary>
    /// Casting a COM object to this interface makes the runtime call QueryInterface with the GUID
    /// below, and an InvalidCastException results if the object refuses it. ComImport with no
    /// InterfaceType attribute makes the runtime treat the interface as dual. Its own members
    /// therefore start at vtable slot 7, after IUnknown's three methods (slots 0 to 2) and
    /// IDispatch's four (slots 3 to 6). The FDual flag records the same shape for type-library
    /// tools.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D5EE15F4-8B65-49DF-A23F-D579E16A1D94")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface BelrovioParameters___v0
    {
        
        /// <summary>
        /// Both the property and each accessor carry the same DISPID because IDispatch tells a get
        /// from a put by its invoke flags, not by a separate ID. By declaration order the getter
        /// takes vtable slot 7 and the setter takes slot 8.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
        string ListOfVisualParameters
        {
            // The returned BSTR is converted to a managed string and then freed by the marshaler,
            // so the caller owns no native memory. A null BSTR comes back as null and an empty
            // BSTR comes back as an empty string.
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The value is copied into a new BSTR for the duration of the call, and InAttribute
            // keeps it one-way. Assigning null sends a null BSTR, and how the server treats that
            // is up to the server.
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This string property has the same shape as the one above and follows it directly, so its
        /// getter and setter take slots 9 and 10. Swapping the two declarations would swap which
        /// server property each managed name reaches through the vtable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
        string ListOfParameters
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Without MarshalAs, a bool on a COM interface member marshals as VARIANT_BOOL, where 0 is
        /// false and -1 is true. When reading, any nonzero value the server returns becomes true.
        /// This property takes slots 11 and 12.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
        bool userChoice
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter sends -1 for true and 0 for false; InAttribute means nothing flows back.
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// No member sets PreserveSig, so the HRESULT from each accessor is checked and a failure
        /// is thrown as an exception, typically a COMException. A false read from this property is
        /// therefore a value the server reported, not a failed call. Its slots are 13 and 14.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
        bool result
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is the last of the boolean properties in the consecutive run and takes slots 15 and
        /// 16. Its accessors follow the same VARIANT_BOOL rules as the ones above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
        bool CancelVisible
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The int maps to a 32-bit signed LONG, so every value from -2147483648 to 2147483647
        /// crosses unchanged in both directions. Its slots are 17 and 18, and this is the last
        /// property before the first method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
        int GivenValue
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// With PreserveSig off, the bool return is the method's out/retval parameter and the
        /// HRESULT is turned into an exception on failure. roughSQL is in/out: the caller's string
        /// goes in as a BSTR, and after the call the variable holds whatever string the server
        /// left, possibly null. This method sits at vtable slot 19.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool View([System.Runtime.InteropServices.InAttribute()] int inReportID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string roughSQL, [System.Runtime.InteropServices.InAttribute()] int new_width);
        
        /// <summary>
        /// The only outcome visible to the caller is the absence of an exception, because the
        /// method has no parameters and no return value. It takes slot 20.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FillInitially();
        
        /// <summary>
        /// This property is declared between two methods, so its getter and setter take slots 21
        /// and 22. Moving it up beside the other properties would shift View, FillInitially and
        /// every member after it to the wrong slot. The DISPID also jumps from 1073938437 to
        /// 1073938454, and the gap must not be closed, because dispatch goes by the server's
        /// numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938454)]
        int PeriodID
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938454)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938454)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The method returns nothing, so its result is the caption string written back through the
        /// in/out BSTR; read the variable after the call. It takes slot 23.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetReportCaption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ReportCaption);
        
        /// <summary>
        /// The getter and setter take slots 24 and 25. The DISPID skips from 1073938454 to
        /// 1073938471, and like the other gaps it must be kept exactly as declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938471)]
        bool CallByReport
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938471)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938471)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// As the final member this method takes slot 26; any member appended below would take slot
        /// 27 onward. A member may be appended only if the server's layout for this GUID has it at
        /// that slot. The bool result again comes through out/retval, and a failing HRESULT is
        /// thrown instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809413)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetSharedFilters();
    }
    
    /// <summary>
    /// This has the same members, DISPIDs and declaration order as BelrovioParameters___v0 and
    /// differs only in its GUID. A single COM object may answer to some of these GUIDs and not
    /// others, so each cast has to be handled separately. Because the layout is duplicated, a
    /// change to one member list has to be made in every interface whose server-side layout
    /// actually changed.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("103A2A2B-B078-45F6-B45D-1FFAE139CE3F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface BelrovioParameters___v1
    {
        
        /// <summary>
        /// These DISPIDs are the same numbers used in BelrovioParameters___v0, so a late-bound call
        /// through either interface reaches the same server member. Early-bound calls go by slot,
        /// starting at 7 here as well.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
        string ListOfVisualParameters
        {
            // The marshaler frees the returned BSTR once the managed string is built; null maps to
            // null, as on the first interface.
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This member follows the same slot pattern: 9 for the getter and 10 for the setter.
        /// Keeping that pattern depends on not reordering anything above it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
        string ListOfParameters
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Reads and writes go as VARIANT_BOOL, 0 or -1. Any nonzero value read back becomes true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
        bool userChoice
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Any failed HRESULT from these accessors is thrown as an exception rather than returned,
        /// so the bool always holds a value the server reported.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
        bool result
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
        bool CancelVisible
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The 32-bit value passes through unchanged; slots 17 and 18 come directly before View.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
        int GivenValue
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This method occupies slot 19 as in BelrovioParameters___v0. roughSQL is written back
        /// after the call, so a string passed in may come back replaced or null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool View([System.Runtime.InteropServices.InAttribute()] int inReportID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string roughSQL, [System.Runtime.InteropServices.InAttribute()] int new_width);
        
        /// <summary>
        /// The method takes slot 20. A failure shows only as an exception, since nothing is
        /// returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FillInitially();
        
        /// <summary>
        /// Its slots 21 and 22 lie between two methods, so the declaration has to stay here for
        /// SetReportCaption and the members after it to keep slots 23 to 26.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938454)]
        int PeriodID
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938454)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938454)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The caption comes back through the in/out BSTR at slot 23, and the caller reads it from
        /// the same variable after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetReportCaption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ReportCaption);
        
        [System.Runtime.InteropServices.DispIdAttribute(1073938471)]
        bool CallByReport
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938471)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938471)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The method takes final slot 26. The out/retval bool is valid only when no exception was
        /// thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809413)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetSharedFilters();
    }
    
    /// <summary>
    /// This is another copy of the BelrovioParameters___v0 layout under its own GUID. The cast
    /// succeeds only if the object answers QueryInterface for this GUID. Slot order here must match
    /// the server's layout for this GUID, whatever the other interfaces do.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B981F3F7-2E8B-4486-AD90-AB0FC21820BE")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface BelrovioParameters___v2
    {
        
        /// <summary>
        /// The DISPID and slots 7 and 8 match the other interfaces, so code can use whichever cast
        /// succeeded without changing how members are addressed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
        string ListOfVisualParameters
        {
            // The getter's BSTR is converted and freed by the marshaler, the same as for the other
            // interfaces' copies of this property.
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The getter and setter sit at slots 9 and 10; both directions marshal as BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
        string ListOfParameters
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This bool marshals as VARIANT_BOOL, and reading gives true for any nonzero value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
        bool userChoice
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Slots 13 and 14 hold this property, and an error HRESULT surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
        bool result
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
        bool CancelVisible
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The value travels as a 32-bit signed integer, with no range check on either side of the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
        int GivenValue
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This method takes slot 19, returns its bool through out/retval, and writes roughSQL back
        /// into the caller's variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool View([System.Runtime.InteropServices.InAttribute()] int inReportID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string roughSQL, [System.Runtime.InteropServices.InAttribute()] int new_width);
        
        /// <summary>
        /// The method sits at slot 20 with no parameters or result; only an exception signals
        /// failure.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FillInitially();
        
        /// <summary>
        /// Declared between FillInitially and SetReportCaption, this property takes slots 21 and
        /// 22. Its DISPID gap after 1073938437 is preserved as in the other interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938454)]
        int PeriodID
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938454)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938454)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// At slot 23 the caption travels both ways as a BSTR, and the value written back replaces
        /// the caller's string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetReportCaption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ReportCaption);
        
        /// <summary>
        /// Slots 24 and 25 hold this property, and its DISPID matches the other three interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938471)]
        bool CallByReport
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938471)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938471)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is the last vtable entry, slot 26, for this GUID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809413)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetSharedFilters();
    }
    
    /// <summary>
    /// This is a fourth copy of the same member list and DISPIDs under yet another GUID. A cast to
    /// it is a separate QueryInterface that may fail even when a cast to one of the other three
    /// succeeded. Code that tries several of these interfaces must handle each cast on its own.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4755D38F-E0CF-4447-A4A7-2E5306FB49EA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface BelrovioParameters___v3
    {
        
        /// <summary>
        /// The DISPID on the property and on both accessors is the one shared by all four
        /// interfaces. By declaration order the accessors take slots 7 and 8.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
        string ListOfVisualParameters
        {
            // The marshaler converts and frees the returned BSTR, so null comes back as null and
            // an empty BSTR as an empty string.
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938432)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This string property takes slots 9 and 10 and keeps the same DISPID as its counterparts
        /// in the other interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
        string ListOfParameters
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938433)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The bool crosses as VARIANT_BOOL, 0 or -1, and the accessors take slots 11 and 12.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
        bool userChoice
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938434)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A failed HRESULT here is raised as an exception, never returned as false; the accessors
        /// take slots 13 and 14.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
        bool result
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938435)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The accessors sit at slots 15 and 16 and follow the same VARIANT_BOOL rules.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
        bool CancelVisible
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938436)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The int crosses unchanged as a 32-bit signed value, and its slots 17 and 18 end the run
        /// of properties before View.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
        int GivenValue
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938437)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This method takes slot 19, returns its bool through out/retval, and leaves roughSQL
        /// holding the server's string, which may be null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool View([System.Runtime.InteropServices.InAttribute()] int inReportID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string roughSQL, [System.Runtime.InteropServices.InAttribute()] int new_width);
        
        /// <summary>
        /// The method takes slot 20; an exception is the only failure signal.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FillInitially();
        
        /// <summary>
        /// This property is kept between two methods so that it occupies slots 21 and 22 and leaves
        /// every later member on the slot the server expects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938454)]
        int PeriodID
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938454)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938454)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The caption comes back in the same variable through the in/out BSTR at slot 23.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809382)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetReportCaption([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ReportCaption);
        
        /// <summary>
        /// The accessors take slots 24 and 25, and the DISPID gap before this number is kept as
        /// declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1073938471)]
        bool CallByReport
        {
            [System.Runtime.InteropServices.DispIdAttribute(1073938471)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(1073938471)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// This is the final member at slot 26. Its bool result is meaningful only when no
        /// exception was thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809413)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetSharedFilters();
    }
}
