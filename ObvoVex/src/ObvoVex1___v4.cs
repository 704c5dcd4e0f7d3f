/*
 * Declares a managed view of an existing COM interface so .NET code can call a COM object through
 * it without any managed implementation. Each member is marked InternalCall and has no body, so
 * every call goes through the runtime's COM interop layer to the underlying object. Members fall
 * into three groups: settable values (identifiers, strings, flags, sizes), read-only results
 * (Rows, Cols, TextMatrix, two object getters), and actions that return bool or nothing. The shown
 * code enforces no call order between them. Warning 1591 is suppressed here because none of these
 * public members carry XML docs.
 */
#pragma warning disable 1591

namespace ObvoVex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes a cast to the interface call QueryInterface on the COM
    /// object, which throws InvalidCastException if the object doesn't support it. There is no
    /// InterfaceType attribute, so the interface is treated as dual. Early-bound calls therefore
    /// use vtable slots in declaration order, and inserting, removing or reordering members sends
    /// calls to the wrong slot. FHidden only hides the type from type-library browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("8EB7C3DC-840F-406A-8E96-E777272A02D7")]
    [ComImport()]
    public interface ObvoVex1___v4
    {
        
        /// <summary>
        /// In a COM interface a bool marshals as VARIANT_BOOL by default, so true crosses as -1 and
        /// false as 0. Each property repeats its DispId on both accessors so late-bound IDispatch
        /// callers reach the same member.
        /// </summary>
        [DispId(1073938556)]
        bool CancelVisible { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938556)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938556)] [param: In()] set; }
        
        [DispId(1073938557)]
        bool isTransposedResult { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938557)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938557)] [param: In()] set; }
        
        /// <summary>
        /// UnmanagedType.Struct returns a VARIANT, converted to whatever managed type it holds. A
        /// COM object arrives as a runtime-callable wrapper, so callers must cast it or use
        /// dynamic.
        /// </summary>
        [DispId(1745027203)]
        object getflxMain { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027203)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        
        [DispId(1745027202)]
        object getflxTranspose { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027202)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        
        /// <summary>
        /// Row and Col are passed by reference in both directions, so the callee may overwrite the
        /// caller's variables. The returned BSTR is converted to a string and freed by the
        /// marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809476)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TextMatrix([In()] [Out()] ref int Row, [In()] [Out()] ref int Col);
        
        /// <summary>
        /// Cols and Rows expose getters only, so they cannot be set through this interface.
        /// </summary>
        [DispId(1745027201)]
        int Cols { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027201)] get; }
        
        [DispId(1745027200)]
        int Rows { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027200)] get; }
        
        /// <summary>
        /// A short is 16 bits, so an int must be cast to it, and values outside -32768..32767
        /// cannot be passed.
        /// </summary>
        [DispId(1745027199)]
        short UserID { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027199)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027199)] [param: In()] set; }
        
        /// <summary>
        /// The setter converts the string to a BSTR for the duration of the call.
        /// </summary>
        [DispId(1745027198)]
        string UseThisQuery { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027198)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027198)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        [DispId(1745027197)]
        short OperationMode { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027197)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027197)] [param: In()] set; }
        
        [DispId(1745027196)]
        short PositionID { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027196)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027196)] [param: In()] set; }
        
        [DispId(1745027195)]
        short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027195)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027195)] [param: In()] set; }
        
        /// <summary>
        /// No member uses PreserveSig, so a failing HRESULT from any call, including this one,
        /// surfaces as a COMException instead of a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809494)]
        void mnuAvg_Click();
        
        /// <summary>
        /// Because the interface is COM-imported, C# lets callers omit both the ref keyword and
        /// these optional arguments. An omitted argument is passed as a temporary holding "", and
        /// anything the callee writes back into it is discarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809503)]
        bool View([In()] int ID, [In()] [Out()] [Optional()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] ref string inParameterString, [In()] [Out()] [Optional()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] ref string inCallerStringValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809504)]
        bool ShowWithParams([In()] int ID);
        
        /// <summary>
        /// Only inParameterString is optional here, so ID must always be supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809505)]
        bool ViewRepotRelations([In()] int ID, [In()] [Out()] [Optional()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] ref string inParameterString);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809506)]
        void Clear();
        
        /// <summary>
        /// All three arguments are optional, so Refresh() alone passes DoFilter as false and both
        /// strings as "".
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809511)]
        bool Refresh([In()] [Out()] [Optional()] [DefaultParameterValue(false)] ref bool DoFilter, [In()] [Out()] [Optional()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] ref string inParameterString, [In()] [Out()] [Optional()] [DefaultParameterValue("")] [MarshalAs(UnmanagedType.BStr)] ref string inCallerStringValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809515)]
        bool DropUnusedrows();
        
        [DispId(1745027194)]
        string OleConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027194)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027194)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// Col is in/out, so pass a variable, not a constant, unless the ref omission for COM calls
        /// is relied on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809541)]
        void SortflxMain([In()] [Out()] ref int Col);
        
        [DispId(1745027193)]
        string Title { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027193)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027193)] [param: In()] [param: MarshalAs(UnmanagedType.BStr)] set; }
        
        /// <summary>
        /// UniqueWC is read-only, so any change to it must come from the COM object itself.
        /// </summary>
        [DispId(1745027192)]
        string UniqueWC { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027192)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        [DispId(1745027191)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027191)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027191)] [param: In()] set; }
        
        [DispId(1745027190)]
        int FormID { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027190)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027190)] [param: In()] set; }
        
        [DispId(1745027189)]
        int FormTypeID { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027189)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027189)] [param: In()] set; }
        
        /// <summary>
        /// Calling AlignFlexes() with no argument passes RetriveFromDB as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809546)]
        void AlignFlexes([In()] [Out()] [Optional()] [DefaultParameterValue(false)] ref bool RetriveFromDB);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809549)]
        bool MakeTree();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809550)]
        bool isTransposeFlexTree();
        
        [DispId(1745027188)]
        bool Enable_DbClick { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027188)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027188)] [param: In()] set; }
        
        /// <summary>
        /// None of these three by-ref parameters is optional, so each call must supply all of them,
        /// and each may come back changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809552)]
        void ViewReportWithoutParameters([In()] [Out()] ref int calledRepportID, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string CallerStr, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string InvRepTitle);
        
        /// <summary>
        /// These four int properties are read and written independently, and the interface adds no
        /// check that they stay consistent with each other.
        /// </summary>
        [DispId(1745027187)]
        int flxMainRows { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027187)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027187)] [param: In()] set; }
        
        [DispId(1745027186)]
        int flxMainTopRow { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027186)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027186)] [param: In()] set; }
        
        [DispId(1745027185)]
        int flxMainHeight { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027185)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027185)] [param: In()] set; }
        
        [DispId(1745027184)]
        int flxMainRowHeight { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027184)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027184)] [param: In()] set; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809554)]
        bool setNull();
        
        [DispId(1745027183)]
        bool Editable { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027183)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027183)] [param: In()] set; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809637)]
        void MakeFlexMerged();
        
        /// <summary>
        /// The DispId values do not follow one sequence. Each must match the COM object's own type
        /// information, because late-bound callers dispatch on the number, so change one only
        /// together with the COM side.
        /// </summary>
        [DispId(1073938810)]
        int ParentID { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938810)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938810)] [param: In()] set; }
        
        [DispId(1073938811)]
        int local_ParentID { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938811)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938811)] [param: In()] set; }
        
        [DispId(1073938896)]
        int CallerID { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938896)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938896)] [param: In()] set; }
        
        [DispId(1745027366)]
        int PeriodID { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027366)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1745027366)] [param: In()] set; }
        
        /// <summary>
        /// Returns a bool computed by the COM object; the interface adds no meaning to true or
        /// false beyond what that object returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809740)]
        bool SetSharedFilters();
        
        /// <summary>
        /// ShowDiagram is the last vtable slot, so a new member appended after it leaves every
        /// earlier slot in place.
        /// </summary>
        [DispId(1073938902)]
        bool ShowDiagram { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938902)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938902)] [param: In()] set; }
    }
}

#pragma warning restore 1591
