/*
 * Declares, for .NET callers, the contract of an existing COM object: properties and methods that
 * the runtime routes to that object rather than to managed code. The interface is marked ComImport
 * and has no InterfaceType attribute, so the runtime treats it as dual. Early-bound calls use
 * vtable slots in declaration order, while late-bound callers reach the same members through the
 * listed DispId values. Every accessor and method is marked InternalCall and has no managed body.
 * Strings cross as BSTR, object results as VARIANT, and ref parameters are copied back to the
 * caller after each call returns.
 */
namespace ObvoVex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// No managed class implements this interface; a COM object is cast to it. The Guid below must
    /// match an interface the object answers to in QueryInterface, or the cast throws
    /// InvalidCastException.
    /// </summary>
    [ComImport()]
    [Guid("848DFDBD-D9AA-450E-A1E8-2FC919AF729E")]
    [TypeLibType(16)]
    public interface ObvoVex1___v0
    {
        
        /// <summary>
        /// Each property repeats one DispId on its declaration and its accessors. Changing that id
        /// breaks late-bound callers that dispatch by it.
        /// </summary>
        [DispId(0x4003007C)]
        bool CancelVisible
        {
            // With no MarshalAs, a bool in a COM interface marshals as VARIANT_BOOL, so the object
            // sees true as -1 and false as 0.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003007C)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003007C)]
            [param: In()]
            set;
        }
        
        [DispId(0x4003007D)]
        bool isTransposedResult
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003007D)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003007D)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Only a getter is declared, so there is no setter slot and assigning this property does
        /// not compile. The VARIANT result is unwrapped to object, and a COM object inside it
        /// arrives as a runtime callable wrapper that the caller must cast or use through dynamic.
        /// </summary>
        [DispId(0x68030083)]
        object getflxMain
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030083)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        [DispId(0x68030082)]
        object getflxTranspose
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030082)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// Row and Col are In and Out by reference, so the object may write new values into the
        /// caller's variables. Pass copies if the original indices must survive the call. The
        /// marshaler converts the returned BSTR to a managed string and frees the native copy.
        /// </summary>
        [DispId(0x60030084)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TextMatrix([In(), Out()] ref int Row, [In(), Out()] ref int Col);
        
        /// <summary>
        /// Cols and Rows have getters only, so these counts can be read but not assigned through
        /// this interface.
        /// </summary>
        [DispId(0x68030081)]
        int Cols
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030081)]
            get;
        }
        
        [DispId(0x68030080)]
        int Rows
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030080)]
            get;
        }
        
        /// <summary>
        /// A short is a 16-bit value, so it cannot hold numbers outside -32768 to 32767. An
        /// unchecked cast from int wraps: 40000 becomes -25536 before it ever reaches the object.
        /// </summary>
        [DispId(0x6803007F)]
        short UserID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803007F)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803007F)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// On set, the marshaler allocates a native BSTR copy and frees it after the call; on get,
        /// it converts the returned BSTR and releases it.
        /// </summary>
        [DispId(0x6803007E)]
        string UseThisQuery
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803007E)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803007E)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(0x6803007D)]
        short OperationMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803007D)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803007D)]
            [param: In()]
            set;
        }
        
        [DispId(0x6803007C)]
        short PositionID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803007C)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803007C)]
            [param: In()]
            set;
        }
        
        [DispId(0x6803007B)]
        short EmployeeID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803007B)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803007B)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This method takes no arguments and returns nothing. A failure HRESULT from the object
        /// therefore surfaces only as a COMException.
        /// </summary>
        [DispId(0x60030096)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void mnuAvg_Click();
        
        /// <summary>
        /// Both string parameters are optional and by reference. Because this is a COM interface,
        /// C# callers may omit them or pass them without ref. The compiler then supplies
        /// temporaries, so anything the object writes back to them is discarded.
        /// </summary>
        [DispId(0x6003009F)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool View([In()] int ID, [In(), Out(), MarshalAs(UnmanagedType.BStr), Optional(), DefaultParameterValue("")] ref string inParameterString, [In(), Out(), MarshalAs(UnmanagedType.BStr), Optional(), DefaultParameterValue("")] ref string inCallerStringValue);
        
        /// <summary>
        /// ID goes in by value, so the bool result is the only thing that flows back.
        /// </summary>
        [DispId(0x600300A0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ShowWithParams([In()] int ID);
        
        /// <summary>
        /// This method has the same shape as View but only one optional string, which the object
        /// may overwrite when the caller passes its own variable.
        /// </summary>
        [DispId(0x600300A1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ViewRepotRelations([In()] int ID, [In(), Out(), MarshalAs(UnmanagedType.BStr), Optional(), DefaultParameterValue("")] ref string inParameterString);
        
        [DispId(0x600300A2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// All three parameters are optional and by reference, and DoFilter defaults to false. When
        /// a caller passes its own variable, the object may change it, so a bool passed as true can
        /// read false after the call.
        /// </summary>
        [DispId(0x600300A7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Refresh(
                    [In(), Out(), Optional(), DefaultParameterValue(false)] ref bool DoFilter, 
                    [In(), Out(), MarshalAs(UnmanagedType.BStr), Optional(), DefaultParameterValue("")] ref string inParameterString, 
                    [In(), Out(), MarshalAs(UnmanagedType.BStr), Optional(), DefaultParameterValue("")] ref string inCallerStringValue);
        
        /// <summary>
        /// This method takes no arguments; its bool arrives as VARIANT_BOOL.
        /// </summary>
        [DispId(0x600300AB)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool DropUnusedrows();
        
        /// <summary>
        /// The string assigned here is handed to the object as a BSTR. The interface itself does no
        /// checking or parsing of it.
        /// </summary>
        [DispId(0x6803007A)]
        string OleConnectionString
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803007A)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803007A)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Col is In and Out by reference, so the column variable the caller passes may be
        /// rewritten by the object.
        /// </summary>
        [DispId(0x600300C5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SortflxMain([In(), Out()] ref int Col);
        
        [DispId(0x68030079)]
        string Title
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030079)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030079)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This property is read-only, like Rows and Cols; there is no setter slot.
        /// </summary>
        [DispId(0x68030078)]
        string UniqueWC
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030078)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(0x68030077)]
        bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030077)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030077)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// FormID and FormTypeID are 32-bit integers, unlike the 16-bit short properties above, so
        /// values over 32767 fit here.
        /// </summary>
        [DispId(0x68030076)]
        int FormID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030076)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030076)]
            [param: In()]
            set;
        }
        
        [DispId(0x68030075)]
        int FormTypeID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030075)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030075)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// RetriveFromDB is optional and defaults to false. If it is omitted, a temporary false is
        /// passed and any value written back is dropped.
        /// </summary>
        [DispId(0x600300CA)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlignFlexes([In(), Out(), Optional(), DefaultParameterValue(false)] ref bool RetriveFromDB);
        
        /// <summary>
        /// MakeTree and isTransposeFlexTree take no arguments and report only through their bool
        /// results.
        /// </summary>
        [DispId(0x600300CD)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MakeTree();
        
        [DispId(0x600300CE)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool isTransposeFlexTree();
        
        [DispId(0x68030074)]
        bool Enable_DbClick
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030074)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030074)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// None of these three parameters is optional, so every call must supply all three, and the
        /// object may rewrite each of them.
        /// </summary>
        [DispId(0x600300D0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ViewReportWithoutParameters(
                    [In(), Out()] ref int calledRepportID, 
                    [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string CallerStr, 
                    [In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string InvRepTitle);
        
        /// <summary>
        /// flxMainRows through flxMainRowHeight are read-write 32-bit values. The interface sets no
        /// range on them, so any limit comes from the object itself.
        /// </summary>
        [DispId(0x68030073)]
        int flxMainRows
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030073)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030073)]
            [param: In()]
            set;
        }
        
        [DispId(0x68030072)]
        int flxMainTopRow
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030072)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030072)]
            [param: In()]
            set;
        }
        
        [DispId(0x68030071)]
        int flxMainHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030071)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030071)]
            [param: In()]
            set;
        }
        
        [DispId(0x68030070)]
        int flxMainRowHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030070)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030070)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This method takes no arguments and returns VARIANT_BOOL, like MakeTree.
        /// </summary>
        [DispId(0x600300D2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool setNull();
        
        [DispId(0x6803006F)]
        bool Editable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803006F)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x6803006F)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This method is void with no arguments, so errors can only arrive as COMException.
        /// </summary>
        [DispId(0x60030125)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MakeFlexMerged();
        
        /// <summary>
        /// ParentID and local_ParentID are separate members with their own DispIds and slots. The
        /// interface links them in no way.
        /// </summary>
        [DispId(0x4003017A)]
        int ParentID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003017A)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003017A)]
            [param: In()]
            set;
        }
        
        [DispId(0x4003017B)]
        int local_ParentID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003017B)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x4003017B)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// CallerID is a separate read-write 32-bit value with its own DispId and slot.
        /// </summary>
        [DispId(0x400301D0)]
        int CallerID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400301D0)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400301D0)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// PeriodID is a read-write 32-bit value, unlike the 16-bit id properties earlier.
        /// </summary>
        [DispId(0x68030126)]
        int PeriodID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030126)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x68030126)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This method takes no arguments; its result arrives as VARIANT_BOOL.
        /// </summary>
        [DispId(0x6003018C)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetSharedFilters();
        
        /// <summary>
        /// As the last member, this is where a new member would go without moving existing slots.
        /// The COM object must actually provide that extra slot, or calling it fails.
        /// </summary>
        [DispId(0x400301D6)]
        bool ShowDiagram
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400301D6)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0x400301D6)]
            [param: In()]
            set;
        }
    }
}
