/*
 * Declares a COM-imported interface: the .NET side holds only signatures, and every property
 * access or method call is forwarded through the runtime's COM wrapper to an external object that
 * implements it. Casting a COM object to this type makes the runtime query it for the interface
 * identifier in the Guid attribute, and an object that lacks it makes the cast throw
 * InvalidCastException (or `as` yield null). Strings cross as BSTRs, object results as VARIANTs,
 * and ref arguments such as TextMatrix's Row and Col are copied back after the call, so the callee
 * may change the caller's variables. No value is cached here, so all state lives in the external
 * object.
 */
namespace ObvoVex {
    /// <summary>
    ///Классная обертка для отчетов на гридах
    ///</summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("0DE9B050-ED22-442D-A6EB-FFC8CE06830F")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface ObvoVex1___v2 {
        
        /// <summary>
        ///SetCancelButtonVisible
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938556)]
        bool CancelVisible {
            // There is no InterfaceType attribute, so the runtime treats this interface as dual,
            // and early-bound calls reach the object by vtable slot in declaration order. The
            // seven IUnknown and IDispatch methods take slots 0 to 6, so this getter is slot 7 and
            // the setter below is slot 8. Moving, inserting or deleting any member shifts every
            // later slot, and calls would then land on the wrong native method.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938556)]
            get;
            // In marks the value as flowing one way into the object. The setter repeats the
            // getter's DispId, so a late-bound caller reaches both through one dispatch ID and
            // picks one with the property-get or property-put invoke flag.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938556)]
            set;
        }
        
        /// <summary>
        ///isTransposedResult
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938557)]
        bool isTransposedResult {
            // Continuing the slot count started at CancelVisible, this getter is slot 9 and its
            // setter is slot 10. Every later accessor adds one in the same way, which shows how
            // fragile the declaration order is.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938557)]
            get;
            // Nothing on this side keeps the assigned flag. A later read is another COM call, and
            // it returns whatever the object reports at that time.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938557)]
            set;
        }
        
        /// <summary>
        /// PreserveSig is absent, so a failing HRESULT from any member in this interface is raised
        /// as an exception (typically COMException) rather than returned. This read-only property's
        /// result is marshaled as a VARIANT because UnmanagedType.Struct is applied to an object
        /// return, so the caller gets whatever the variant holds and must cast it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027203)]
        object getflxMain {
            // Having only a getter, assigning getflxMain does not compile. A COM object reference
            // in the variant arrives wrapped in a runtime callable wrapper, while numbers and
            // strings arrive boxed.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027203)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// This has the same VARIANT-returning shape as getflxMain but its own DispId, and it takes
        /// the vtable slot right after getflxMain's getter. Swapping the two declarations would
        /// therefore swap which value an early-bound caller receives.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027202)]
        object getflxTranspose {
            // An empty variant marshals to null, so callers should check for null before casting
            // the result.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027202)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        ///TextMatrix
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809476)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string TextMatrix([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int Row, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int Col);
        
        /// <summary>
        ///количество колонок (в полях базы данных) в текущем гриде
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027201)]
        int Cols {
            // This is a read-only 32-bit count, and no setter exists, so it cannot be assigned
            // through this interface. TextMatrix takes row and column indexes by ref, but nothing
            // here states their valid range or whether they start at zero.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027201)]
            get;
        }
        
        /// <summary>
        ///количество строк в текущем гриде
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027200)]
        int Rows {
            // Each read is a separate COM call, so a loop written as `for (r = 0; r < grid.Rows;
            // r++)` asks the object again on every pass. Reading it once into a local costs one
            // call, but that local will not reflect rows added during the loop.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027200)]
            get;
        }
        
        /// <summary>
        ///UserID
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027199)]
        short UserID {
            // The type is short, a 16-bit signed value limited to -32768..32767. A caller holding
            // an int must cast, and in an unchecked context 40000 becomes 40000 − 65536 = -25536,
            // while a checked context throws OverflowException instead.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027199)]
            get;
            // Any narrowing to short happens on the caller's side before the call, so the COM
            // object receives only the 16-bit value and cannot detect that a wider one was
            // truncated.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027199)]
            set;
        }
        
        /// <summary>
        ///полный запрос в базу данных
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027198)]
        string UseThisQuery {
            // The returned BSTR is copied into a new managed string and then freed by the
            // marshaler. The caller therefore owns the string it gets, and changing that string
            // never affects the object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027198)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // For the call, the marshaler allocates a BSTR from the managed string and frees it
            // afterwards. A null string passes as a null BSTR pointer, and the effect of that
            // depends on the implementing object.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027198)]
            set;
        }
        
        /// <summary>
        ///OperationMode
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027197)]
        short OperationMode {
            // The property is typed as a plain short rather than an enum, so the declaration
            // accepts any 16-bit value and does not restrict which modes the object will accept.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027197)]
            get;
            // Values outside the short range cannot reach this setter without an explicit cast,
            // and that cast truncates in the way shown for UserID.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027197)]
            set;
        }
        
        /// <summary>
        ///PositionID
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027196)]
        short PositionID {
            // This is a 16-bit signed getter, so an identifier above 32767 cannot be represented
            // here.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027196)]
            get;
            // The setter shares the getter's DispId and takes the slot right after it, in the same
            // pattern as every other read-write property here.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027196)]
            set;
        }
        
        /// <summary>
        /// There is no summary comment, but the property has the same 16-bit signed shape as
        /// PositionID. FormID, ParentID and other identifiers in this interface are 32-bit int, so
        /// values copied between them can overflow in the conversion.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027195)]
        short EmployeeID {
            // Reading this property makes one COM call and returns the short the object reports.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027195)]
            get;
            // The value is passed by value with In, so nothing is written back to the caller.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027195)]
            set;
        }
        
        /// <summary>
        ///mnuAvg_Click
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809494)]
        void mnuAvg_Click();
        
        /// <summary>
        ///View
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809503)]
        bool View([global::System.Runtime.InteropServices.InAttribute()] int ID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValue("")] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string inParameterString, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValue("")] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string inCallerStringValue);
        
        /// <summary>
        ///ShowWithParams
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809504)]
        bool ShowWithParams([global::System.Runtime.InteropServices.InAttribute()] int ID);
        
        /// <summary>
        ///ViewRepotRelations
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809505)]
        bool ViewRepotRelations([global::System.Runtime.InteropServices.InAttribute()] int ID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValue("")] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string inParameterString);
        
        /// <summary>
        ///ClearReport
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809506)]
        void Clear();
        
        /// <summary>
        ///RefreshReport
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809511)]
        bool Refresh([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool DoFilter, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValue("")] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string inParameterString, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValue("")] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string inCallerStringValue);
        
        /// <summary>
        ///Dropunusedrows
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809515)]
        bool DropUnusedrows();
        
        /// <summary>
        ///OleDBConnectionString
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027194)]
        string OleConnectionString {
            // The getter returns a fresh managed copy of the string, and editing that copy changes
            // nothing in the object until it is assigned back through the setter below.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027194)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The string is passed as a BSTR with In only. Its contents are not inspected on this
            // side, so any format checking is left to the implementing object.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027194)]
            set;
        }
        
        /// <summary>
        ///SortflxMain
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809541)]
        void SortflxMain([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int Col);
        
        /// <summary>
        ///ReportTitleText
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027193)]
        string Title {
            // The getter returns a BSTR copied into a new managed string, following the same
            // ownership rule as UseThisQuery.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027193)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The value goes over as a temporary BSTR freed after the call, so the object must
            // keep its own copy if it needs the text later.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027193)]
            set;
        }
        
        /// <summary>
        ///UniqueWhereClause
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027192)]
        string UniqueWC {
            // This read-only string has no setter, so UniqueWC can only be read through this
            // interface.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027192)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// There is no summary comment. This is a read-write bool whose getter and setter take the
        /// next two vtable slots after UniqueWC's getter.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027191)]
        bool Enabled {
            // Each read is one COM call that returns the flag the object currently holds.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027191)]
            get;
            // The assigned value is passed one way into the object and is not kept on this side.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027191)]
            set;
        }
        
        /// <summary>
        ///FormID
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027190)]
        int FormID {
            // Unlike the short identifiers above, this one is a 32-bit int, so values up to
            // 2147483647 pass without narrowing.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027190)]
            get;
            // The setter shares DispId 1745027190 with the getter, and late-bound callers tell
            // them apart only by the invoke flag.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027190)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027189)]
        int FormTypeID {
            // There is no summary comment. This is a 32-bit int property declared with the same
            // attribute pattern as FormID.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027189)]
            get;
            // The value is passed by value with In and is not copied back.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027189)]
            set;
        }
        
        /// <summary>
        /// RetriveFromDB is ref bool marked Optional with DefaultParameterValue(false). For
        /// ComImport interfaces, C# lets a caller write AlignFlexes() or pass a bool without ref,
        /// and the compiler then supplies a temporary holding false or the given value. Only a call
        /// made with ref exposes the caller's own variable to being overwritten by the object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809546)]
        void AlignFlexes([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValue(false)] ref bool RetriveFromDB);
        
        /// <summary>
        ///MakeTree
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809549)]
        bool MakeTree();
        
        /// <summary>
        ///isTransposeFlexTree
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809550)]
        bool isTransposeFlexTree();
        
        /// <summary>
        ///Enable_DbClick
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027188)]
        bool Enable_DbClick {
            // This bool getter has its own DispId and shares no accessor with Enabled or Editable.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027188)]
            get;
            // The setter passes the flag one way into the object.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027188)]
            set;
        }
        
        /// <summary>
        ///ViewReportWithoutparameters
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809552)]
        void ViewReportWithoutParameters([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int calledRepportID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string CallerStr, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string InvRepTitle);
        
        /// <summary>
        ///FlexMainRows
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027187)]
        int flxMainRows {
            // Rows is read-only, but this separate int property has a setter and its own DispId.
            // Nothing in this interface links their values.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027187)]
            get;
            // Assigning here makes one COM call, and any effect on Rows or Cols is up to the
            // implementing object.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027187)]
            set;
        }
        
        /// <summary>
        ///FlexMainTopRow
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027186)]
        int flxMainTopRow {
            // This is a 32-bit int getter, and no valid range is declared for it.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027186)]
            get;
            // The value is not checked on this side, so negative or oversized values reach the
            // object unchanged.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027186)]
            set;
        }
        
        /// <summary>
        ///FlexMainHeight
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027185)]
        int flxMainHeight {
            // This int getter returns the object's current value with each call, and nothing is
            // cached here.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027185)]
            get;
            // The setter passes the int by value with In only.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027185)]
            set;
        }
        
        /// <summary>
        ///FlexMainRowHeight
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027184)]
        int flxMainRowHeight {
            // This is a 32-bit int property with get and set in consecutive vtable slots, declared
            // like flxMainHeight.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027184)]
            get;
            // No unit or range is declared, so the interface accepts any int.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027184)]
            set;
        }
        
        /// <summary>
        ///SetNullRows
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809554)]
        bool setNull();
        
        /// <summary>
        ///AllowEdit
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027183)]
        bool Editable {
            // Each read of this bool property is one COM call to the object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027183)]
            get;
            // The setter passes the flag one way, and nothing here enforces it before other
            // members run.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027183)]
            set;
        }
        
        /// <summary>
        ///MakeFlexMerged
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809637)]
        void MakeFlexMerged();
        
        /// <summary>
        ///физический вызывающий объект
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938810)]
        int ParentID {
            // This is a 32-bit int property that carries the same attribute pattern as the other
            // read-write ids.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938810)]
            get;
            // The value is passed by value and is not copied back to the caller.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938810)]
            set;
        }
        
        /// <summary>
        ///временный вызывающий объект
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938811)]
        int local_ParentID {
            // This is a separate int property with its own DispId, so writing it leaves ParentID
            // untouched as far as this declaration shows.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938811)]
            get;
            // The setter passes the int one way with In.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938811)]
            set;
        }
        
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938896)]
        int CallerID {
            // There is no summary comment. This is a 32-bit int read-write property declared like
            // ParentID.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938896)]
            get;
            // The value is passed by value with In only.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938896)]
            set;
        }
        
        /// <summary>
        ///PeriodID
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027366)]
        int PeriodID {
            // This 32-bit int getter is declared after SetSharedFilters, so its vtable slot comes
            // after that method's slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027366)]
            get;
            // The setter passes the int by value and takes the slot right after the getter.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027366)]
            set;
        }
        
        /// <summary>
        ///SetSharedFilters
        ///</summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809740)]
        bool SetSharedFilters();
        
        /// <summary>
        ///Show chart panel
        ///</summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938902)]
        bool ShowDiagram {
            // ShowDiagram is the last member, so its getter and setter take the final two vtable
            // slots. A member appended after it leaves all earlier slots in place, while one
            // inserted anywhere before it shifts every later slot.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938902)]
            get;
            // The setter passes the flag one way into the object, which keeps the value.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938902)]
            set;
        }
    }
}
