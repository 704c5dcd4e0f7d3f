/*
 * Lets .NET code call a COM object through the runtime's COM wrapper, with no managed
 * implementation behind any member. Every accessor and method is InternalCall and has no body, so
 * the runtime forwards each call to the COM object. On the way it marshals strings as BSTR, object
 * results as VARIANT, and In/Out ref parameters in both directions. A caller gets an instance by
 * casting a COM object that implements the interface GUID below, then reads or sets properties and
 * invokes methods. Nothing here enforces a call order, so any ordering rules belong to the COM
 * implementation.
 */
namespace ObvoVex
{
    /// <summary>
    /// The type-library flags are given as a raw short cast. They describe the type to type-library
    /// tooling; no member below reads them.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)16)]
    [global::System.Runtime.InteropServices.GuidAttribute("af3a906a-40d3-4eeb-9925-cd6e3f1db877")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface ObvoVex1___v3
    {
        /// <summary>
        /// The property and both accessors carry the same DispId so late-bound IDispatch callers
        /// reach the getter and setter through one ID; keep all three numbers identical when
        /// editing. The bool uses the default COM marshaling for interfaces, a VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938556)]
        bool CancelVisible
        {
            // InternalCall with no body means the runtime supplies the implementation, here the
            // COM wrapper's forwarding stub, so managed logic cannot be added to an accessor.
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938556)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            // In marks the value as caller-to-callee only; anything the COM side does to the
            // parameter is not marshaled back.
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938556)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }
        /// <summary>
        /// Same layout as CancelVisible: getter then setter, taking two consecutive vtable slots in
        /// that order because that is the order they are declared in.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938557)]
        bool isTransposedResult
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938557)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938557)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }
        /// <summary>
        /// Read-only, since only a getter is declared, so assigning to it in C# does not compile.
        /// The VARIANT result arrives as whatever managed type it holds, for example a wrapper
        /// around a COM object or a boxed value, and callers must cast it or use dynamic.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027203)]
        object getflxMain
        {
            // UnmanagedType.Struct on an object return is the marshaling rule for a VARIANT.
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027203)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get ;
        }
        /// <summary>
        /// Shares getflxMain's VARIANT return marshaling and read-only shape; the two differ only
        /// in DispId and vtable slot.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027202)]
        object getflxTranspose
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027202)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get ;
        }
        /// <summary>
        /// The BSTR result is converted to a managed string and the marshaler releases the native
        /// buffer. Row and Col are In/Out refs: the callee gets the caller's values and may write
        /// new ones back into the caller's variables. Because this is a ComImport method, C# also
        /// accepts plain values here and passes temporaries, and any write-back is then discarded.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809476)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string TextMatrix([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref int Row, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref int Col);

        /// <summary>
        /// Getter only. Each read is a separate call across the COM boundary, with no value cached
        /// on the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027201)]
        int Cols
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027201)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
        }
        /// <summary>
        /// Like Cols, every read is a COM call. A loop written as for r &lt; Rows evaluates the
        /// condition once per pass plus once to exit, so with 10 rows it makes 11 calls; read it
        /// into a local first when looping.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027200)]
        int Rows
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027200)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
        }
        /// <summary>
        /// A short is 16 bits, from -32768 to 32767. Assigning from an int needs an explicit cast,
        /// and an unchecked cast wraps: 40000 becomes 40000 - 65536 = -25536.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027199)]
        short UserID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027199)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027199)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }
        /// <summary>
        /// Marshaled as a BSTR in both directions. Each get returns a new managed string built from
        /// the COM result, and each set converts the managed string to a BSTR for the duration of
        /// the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027198)]
        string UseThisQuery
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027198)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027198)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }
        /// <summary>
        /// Another 16-bit value, with the same range and cast behaviour as UserID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027197)]
        short OperationMode
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027197)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027197)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }
        /// <summary>
        /// 16-bit read/write property. The getter and setter share one DispId and occupy
        /// consecutive slots.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027196)]
        short PositionID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027196)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027196)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }
        /// <summary>
        /// 16-bit read/write property like PositionID; values outside the short range must be cast
        /// and will wrap.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027195)]
        short EmployeeID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027195)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027195)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }

        /// <summary>
        /// Takes no arguments and returns nothing. PreserveSig is not set, so a failing HRESULT
        /// from the COM side surfaces as a thrown exception rather than a return value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809494)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void mnuAvg_Click();

        /// <summary>
        /// ID is passed in only. The two strings are optional In/Out BSTR refs that default to an
        /// empty string, so a C# caller may omit them and the compiler supplies temporaries. When a
        /// variable is passed, the callee may replace its contents and the caller sees the new
        /// string. The bool is the COM method's result value, not its HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809503)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool View([global::System.Runtime.InteropServices.InAttribute()] int ID, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.OptionalAttribute, global::System.Runtime.InteropServices.DefaultParameterValueAttribute((object)(""))] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string inParameterString, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.OptionalAttribute, global::System.Runtime.InteropServices.DefaultParameterValueAttribute((object)(""))] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string inCallerStringValue);

        /// <summary>
        /// Takes only an In int and no string parameters, unlike View. The bool result is the
        /// method's own return value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809504)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ShowWithParams([global::System.Runtime.InteropServices.InAttribute()] int ID);

        /// <summary>
        /// Same shape as View but with a single optional In/Out string that defaults to empty; a
        /// variable passed for it may be overwritten by the callee.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809505)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ViewRepotRelations([global::System.Runtime.InteropServices.InAttribute()] int ID, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.OptionalAttribute, global::System.Runtime.InteropServices.DefaultParameterValueAttribute((object)(""))] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string inParameterString);

        /// <summary>
        /// No arguments and no result, so a failure can only be observed as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809506)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();

        /// <summary>
        /// All three parameters are optional In/Out refs: DoFilter defaults to false and both
        /// strings default to empty. Refresh() with no arguments is therefore legal in C#, and any
        /// variable that is passed may come back changed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809511)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Refresh([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.OptionalAttribute, global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool DoFilter, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.OptionalAttribute, global::System.Runtime.InteropServices.DefaultParameterValueAttribute((object)(""))] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string inParameterString, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.OptionalAttribute, global::System.Runtime.InteropServices.DefaultParameterValueAttribute((object)(""))] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string inCallerStringValue);

        /// <summary>
        /// No arguments. The only outcome visible here is the bool result or an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809515)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool DropUnusedrows();
        /// <summary>
        /// BSTR property read and written across the COM boundary on every access; the interface
        /// itself holds no copy of the value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027194)]
        string OleConnectionString
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027194)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027194)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }

        /// <summary>
        /// Col is an In/Out ref, so the column index passed in may come back changed. Pass a local
        /// if the caller's own value must stay as it was.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809541)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SortflxMain([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref int Col);
        /// <summary>
        /// BSTR read/write property with the same marshaling as UseThisQuery.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027193)]
        string Title
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027193)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027193)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }
        /// <summary>
        /// Read-only BSTR property with no setter declared. Each read asks the COM object again.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027192)]
        string UniqueWC
        {
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027192)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
        }
        /// <summary>
        /// Read/write VARIANT_BOOL property. Its DispId is shared by the property and both
        /// accessors.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027191)]
        bool Enabled
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027191)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027191)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }
        /// <summary>
        /// 32-bit read/write property, marshaled as a plain int in both directions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027190)]
        int FormID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027190)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027190)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }
        /// <summary>
        /// 32-bit read/write property with a slot pair of its own; setting it has no declared link
        /// to FormID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027189)]
        int FormTypeID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027189)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027189)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }

        /// <summary>
        /// RetriveFromDB is an optional In/Out bool that defaults to false. The method returns
        /// nothing, so any output comes back only through that argument or through later property
        /// reads.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809546)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AlignFlexes([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.OptionalAttribute, global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] ref bool RetriveFromDB);

        /// <summary>
        /// No arguments; it reports its outcome as a bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809549)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool MakeTree();

        /// <summary>
        /// Declared as a method rather than a property, so it has one slot of its own and is called
        /// with parentheses. It is separate from the isTransposedResult property.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809550)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool isTransposeFlexTree();
        /// <summary>
        /// Read/write VARIANT_BOOL property with the usual getter-then-setter slot pair.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027188)]
        bool Enable_DbClick
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027188)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027188)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }

        /// <summary>
        /// All three parameters are In/Out refs and none is optional, so each one must be supplied.
        /// C# still allows plain values for ComImport ref parameters, in which case any value the
        /// callee writes back is dropped.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809552)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ViewReportWithoutParameters([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute()] ref int calledRepportID, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string CallerStr, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string InvRepTitle);
        /// <summary>
        /// 32-bit read/write property. Every get and set is its own COM call, so a read right after
        /// a set returns whatever the COM side reports, not the value kept on the managed side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027187)]
        int flxMainRows
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027187)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027187)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }
        /// <summary>
        /// 32-bit read/write property, marshaled like flxMainRows.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027186)]
        int flxMainTopRow
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027186)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027186)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }
        /// <summary>
        /// 32-bit read/write property. It carries no unit or range rule on this side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027185)]
        int flxMainHeight
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027185)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027185)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }
        /// <summary>
        /// 32-bit read/write property with its own DispId and slot pair.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027184)]
        int flxMainRowHeight
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027184)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027184)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }

        /// <summary>
        /// No arguments. The bool result is the method's return value, with failure reported as an
        /// exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809554)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool setNull();
        /// <summary>
        /// Read/write VARIANT_BOOL property with a shared DispId across its accessors.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027183)]
        bool Editable
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027183)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027183)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }

        /// <summary>
        /// No arguments and no result, so a failure can only be observed as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809637)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MakeFlexMerged();
        /// <summary>
        /// 32-bit read/write property. Its DispId comes from a different numeric range than its
        /// neighbours, but slot placement still follows declaration order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938810)]
        int ParentID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938810)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938810)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }
        /// <summary>
        /// Has a DispId and slot pair separate from ParentID. The interface declares no link
        /// between the two, so setting one is not shown to change the other.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938811)]
        int local_ParentID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938811)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938811)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }
        /// <summary>
        /// 32-bit read/write property with the same accessor layout as ParentID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938896)]
        int CallerID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938896)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938896)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }
        /// <summary>
        /// 32-bit read/write property. Getter and setter share one DispId.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027366)]
        int PeriodID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027366)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027366)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }

        /// <summary>
        /// No arguments. The bool result and any exception are the only outcomes declared here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809740)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetSharedFilters();
        /// <summary>
        /// Read/write VARIANT_BOOL property and the last member, so it takes the final two vtable
        /// slots. New members added after it leave existing slots where they are.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938902)]
        bool ShowDiagram
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938902)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get ;
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938902)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            set ;
        }
    }
}
