/*
 * Declares managed COM interop bindings, so .NET code can drive a COM server's objects through the
 * runtime instead of managed code. The interface describes an object's properties and methods by
 * vtable slot and dispatch id. Strings cross the boundary as BSTRs, object-typed values as
 * VARIANTs, and ref parameters are copied back after each call. The two classes stand for
 * creatable COM classes whose extern methods the runtime forwards to the native object they wrap.
 * No member has a managed body, so every GUID, dispatch id, signature and declaration order here
 * must match the server's type library, and a failing HRESULT comes back to the caller as an
 * exception.
 */
namespace ObvoVex
{
    /// <summary>
    /// The GUID is the interface id the runtime asks for when code casts a COM object to _ObvoVex1;
    /// if the object does not answer to it, the cast throws InvalidCastException. Without an
    /// InterfaceType attribute a ComImport interface is treated as dual, so early-bound calls go
    /// through vtable slots laid out in declaration order after the IDispatch members. Inserting,
    /// removing or reordering a member shifts every later slot and sends calls to the wrong native
    /// method. The TypeLibType argument is a TypeLibTypeFlags bitmask kept as metadata.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("644051DB-428B-4C0F-957F-744FCCCD344A")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)16)]
    public interface _ObvoVex1
    {
        /// <summary>
        /// A read/write flag. In a COM interface a bool marshals as VARIANT_BOOL by default, so
        /// true goes out as -1 and any nonzero value read back becomes true. The getter and setter
        /// share one dispatch id but take two separate vtable slots, getter first.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938556)]
        bool CancelVisible
        {
            // InternalCall marks an accessor with no IL body; the runtime routes the call to the
            // wrapped COM object. The default HRESULT translation applies, so a failure code from
            // the object is raised as an exception in the caller instead of returning a value.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938556)]
            get;
            // In marks the assigned value as passed inward only; nothing the object does to it is
            // copied back into the caller's variable.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938556)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Same shape as CancelVisible, with its own dispatch id. Early-bound calls bind by slot
        /// position and dispatch id, not by name, so renaming this member changes only the managed
        /// spelling.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938557)]
        bool isTransposedResult
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938557)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938557)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Read-only property whose VARIANT result the runtime converts to object. The managed type
        /// depends on what the object returns: a VT_I4 becomes a boxed int, a VT_BSTR a string, an
        /// interface pointer a runtime-callable wrapper. Callers must cast the result themselves.
        /// With no setter, assigning to it does not compile.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027203)]
        object getflxMain
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027203)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        /// <summary>
        /// Also a read-only VARIANT returned as object. Its dispatch id is one lower than
        /// getflxMain's even though it is declared after it, so dispatch ids and vtable order are
        /// independent; each must match the type library on its own.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027202)]
        object getflxTranspose
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027202)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        /// <summary>
        /// Row and Col are passed by reference in both directions. The object may overwrite them,
        /// and the new values land in the caller's variables after the call returns. The BSTR
        /// result becomes a string, and a null BSTR comes back as null. C# lets callers of a COM
        /// method omit ref and pass values such as TextMatrix(1, 2); the compiler then uses
        /// temporaries, and any write-back is lost.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809476)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        string TextMatrix([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int Row, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int Col);
        /// <summary>
        /// Get-only 32-bit count. With no setter, only the COM object can change it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027201)]
        int Cols
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027201)]
            get;
        }
        /// <summary>
        /// Get-only 32-bit value with the next lower dispatch id after Cols. It is read fresh from
        /// the object on every access, so repeated reads may differ if the object's state changes
        /// between them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027200)]
        int Rows
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027200)]
            get;
        }
        /// <summary>
        /// A 16-bit Integer property. Assigning an int needs an explicit cast, and an out-of-range
        /// value wraps in an unchecked context before it ever reaches the object: (short)40000
        /// becomes -25536. A checked context throws OverflowException instead.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027199)]
        short UserID
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027199)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027199)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Read/write string. The setter copies the managed string into a newly allocated BSTR for
        /// each call, and a null string is sent as a null BSTR. The getter's BSTR is copied back
        /// into a new managed string, so later changes on the object do not alter a string already
        /// read.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027198)]
        string UseThisQuery
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027198)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027198)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// A 16-bit read/write value. Nothing here checks its range or meaning, so any short passes
        /// through to the object unchanged, and only the object decides which values it accepts.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027197)]
        short OperationMode
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027197)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027197)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Another 16-bit read/write value with the same marshaling as OperationMode; the
        /// int-to-short wrapping noted for UserID applies here too.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027196)]
        short PositionID
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027196)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027196)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Same 16-bit pattern again. The dispatch ids of these properties step down by one in
        /// declaration order, but that pattern is a coincidence of the type library, not a rule.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027195)]
        short EmployeeID
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027195)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027195)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Takes no arguments and returns nothing to C#, but still returns an HRESULT underneath,
        /// so a failure inside the object surfaces as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809494)]
        void mnuAvg_Click();
        /// <summary>
        /// ID goes in by value. The two optional ref strings default to "" when omitted, not null,
        /// so the object receives empty BSTRs. If the caller passes variables, any change the
        /// object makes to them is copied back. The bool result arrives as VARIANT_BOOL: 0 becomes
        /// false, and any other value becomes true.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809503)]
        bool View([global::System.Runtime.InteropServices.InAttribute()] int ID, [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string inParameterString, [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string inCallerStringValue);
        /// <summary>
        /// Single by-value int argument with a bool result. There is no ref parameter, so nothing
        /// is written back to the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809504)]
        bool ShowWithParams([global::System.Runtime.InteropServices.InAttribute()] int ID);
        /// <summary>
        /// The name is kept exactly as the type library spells it. ID goes in by value, and the one
        /// optional ref string defaults to "" and may be rewritten by the object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809505)]
        bool ViewRepotRelations([global::System.Runtime.InteropServices.InAttribute()] int ID, [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string inParameterString);
        /// <summary>
        /// Parameterless call. Any effect it has on the values read through the other members is up
        /// to the COM object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809506)]
        void Clear();
        /// <summary>
        /// All three parameters are optional refs. Calling Refresh() sends false, "" and "", and
        /// discards anything the object writes back because the compiler supplies temporaries. To
        /// see write-backs, pass local variables. Arguments can be named, such as
        /// Refresh(inParameterString: s), to skip the earlier ones.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809511)]
        bool Refresh([global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bool DoFilter, [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string inParameterString, [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute("")] [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string inCallerStringValue);
        /// <summary>
        /// Parameterless call returning a VARIANT_BOOL that is mapped to bool; a failing HRESULT
        /// throws rather than returning false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809515)]
        bool DropUnusedrows();
        /// <summary>
        /// Read/write string stored and interpreted only by the COM object. Each get and set copies
        /// the whole string across the boundary as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027194)]
        string OleConnectionString
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027194)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027194)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Col is passed by reference, so the object may change it and the new value is copied back
        /// into the caller's variable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809541)]
        void SortflxMain([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int Col);
        /// <summary>
        /// Read/write BSTR property with the same copy-per-call behaviour as UseThisQuery.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027193)]
        string Title
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027193)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027193)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Get-only string, so managed code can read it but never assign it through this interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027192)]
        string UniqueWC
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027192)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Read/write flag carried as VARIANT_BOOL, like the other bool properties here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027191)]
        bool Enabled
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027191)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027191)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Read/write 32-bit property. Unlike the short-typed ids above, it accepts an int without
        /// a cast.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027190)]
        int FormID
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027190)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027190)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Read/write 32-bit property with the next lower dispatch id after FormID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027189)]
        int FormTypeID
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027189)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027189)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// The single optional ref bool defaults to false when omitted, in which case any value the
        /// object writes back is lost.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809546)]
        void AlignFlexes([global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(false)] [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref bool RetriveFromDB);
        /// <summary>
        /// Parameterless call returning bool; the mapping of VARIANT_BOOL to bool is the same as
        /// for View.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809549)]
        bool MakeTree();
        /// <summary>
        /// A method, distinct from the isTransposedResult property. It has its own dispatch id and
        /// slot and must be called with parentheses.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809550)]
        bool isTransposeFlexTree();
        /// <summary>
        /// Read/write flag; the underscore in the name is kept as declared.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027188)]
        bool Enable_DbClick
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027188)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027188)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// None of the three ref parameters is optional, so every call must supply all of them. The
        /// int and both strings may be rewritten by the object and copied back, which lets the
        /// caller's variables change after the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809552)]
        void ViewReportWithoutParameters([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int calledRepportID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string CallerStr, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string InvRepTitle);
        /// <summary>
        /// Read/write 32-bit property. The four flxMain properties that follow carry consecutive
        /// descending dispatch ids and take adjacent vtable slot pairs, so they must stay in this
        /// order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027187)]
        int flxMainRows
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027187)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027187)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Read/write int in the same group. A set goes straight to the object with no range check
        /// on this side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027186)]
        int flxMainTopRow
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027186)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027186)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Read/write int in the same group. The units of the value are defined only by the object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027185)]
        int flxMainHeight
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027185)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027185)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Last of the four flxMain int properties; its getter and setter follow flxMainHeight's in
        /// the vtable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027184)]
        int flxMainRowHeight
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027184)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027184)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Parameterless call returning bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809554)]
        bool setNull();
        /// <summary>
        /// Read/write flag carried as VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027183)]
        bool Editable
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027183)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027183)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Parameterless void call. Its dispatch id is far from its neighbours', which is allowed
        /// because ids are taken from the type library, not derived from position.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809637)]
        void MakeFlexMerged();
        /// <summary>
        /// Read/write int whose dispatch id lies in the same range as CancelVisible's, not the
        /// range of the properties declared just before it; its slot still follows
        /// MakeFlexMerged's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938810)]
        int ParentID
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938810)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938810)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Read/write int kept apart from ParentID. Each has its own dispatch id, and setting one
        /// does nothing to the other on this side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938811)]
        int local_ParentID
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938811)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938811)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Read/write int with the same marshaling as ParentID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938896)]
        int CallerID
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938896)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938896)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Read/write int with its own dispatch id.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027366)]
        int PeriodID
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027366)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027366)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        /// <summary>
        /// Parameterless call returning bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809740)]
        bool SetSharedFilters();
        /// <summary>
        /// Last member of the interface, so its getter and setter occupy the final vtable slots.
        /// Only members appended after this point leave every earlier slot where it is.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1073938902)]
        bool ShowDiagram
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938902)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1073938902)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
    }
    /// <summary>
    /// The GUID here is the class id. Writing new EvaluationClassClass() makes the runtime create
    /// the COM object from that class's registration and wrap it; if the class is not registered,
    /// construction throws COMException. ClassInterfaceType.None means no class interface is
    /// generated, so calls go through the two interfaces it lists, and casting the instance to
    /// either of them queries the native object.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("35B25583-01E1-435F-80F0-5F6B92E4B75A")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)11)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class EvaluationClassClass : ObvoVex._EvaluationClass, ObvoVex.EvaluationClass
    {
        /// <summary>
        /// Each extern member is matched by the runtime to the corresponding member of an
        /// implemented interface and invoked on the wrapped object. Virtual allows overriding in a
        /// subclass, but the native implementation is still reached through the interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809349)]
        public virtual extern void ObtieneVar();
        /// <summary>
        /// iCualVariable is a 16-bit value passed in by value; the result is a BSTR copied into a
        /// managed string, or null for a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809351)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string NombreVar([global::System.Runtime.InteropServices.InAttribute()] short iCualVariable);
        /// <summary>
        /// varVariable is sent as a VARIANT whose type follows the managed value: a string becomes
        /// VT_BSTR, an int VT_I4 and a short VT_I2. Passing 1 and passing (short)1 therefore send
        /// different variant types, and the object may treat them differently.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809352)]
        public virtual extern void RemVar([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varVariable);
        /// <summary>
        /// Parameterless void call; a failing HRESULT still throws.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809353)]
        public virtual extern void LimpiaVar();
        /// <summary>
        /// VARIANT in, VARIANT out. The returned object's managed type depends entirely on the
        /// variant type the native code returns, so callers must check or cast it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809354)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Valor([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varVariable);
        /// <summary>
        /// varValor is optional with no default value. When it is omitted, C# passes Type.Missing,
        /// which marshals as a VT_ERROR variant meaning "parameter not found", so the object can
        /// tell omission apart from an explicit null. When a variable is passed, the object may
        /// replace its contents.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809355)]
        public virtual extern void NuevoValor([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varVariable, [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object varValor);
        /// <summary>
        /// No arguments; the VARIANT result becomes object, as with Valor.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object AnalizaExpr();
        /// <summary>
        /// Parameterless call returning VARIANT_BOOL mapped to bool.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809362)]
        public virtual extern bool VerificaVar();
        /// <summary>
        /// strNombre is required and by reference, so the object may rewrite the caller's string.
        /// Both object parameters are optional; if omitted they arrive as missing-parameter
        /// variants, and if variables are supplied they may be replaced after the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809363)]
        public virtual extern void NuevaVar([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strNombre, [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object varValor, [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object bMudo);
        /// <summary>
        /// Both strings go in by value, so unlike ModiFuncion nothing is copied back; the caller's
        /// strings stay as they were.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        public virtual extern void NuevaFuncion([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Nombre, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Definicion);
        /// <summary>
        /// Nombre is a VARIANT passed by reference, so the object may replace the caller's value
        /// with one of a different type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        public virtual extern void RemFuncion([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Nombre);
        /// <summary>
        /// Nombre is a by-reference VARIANT and Definicion a by-reference BSTR; both may come back
        /// changed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        public virtual extern void ModiFuncion([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Nombre, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Definicion);
        /// <summary>
        /// Numero is a 16-bit value passed by reference and may be rewritten by the object; the
        /// result is a BSTR copied into a string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string NombreFuncion([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref short Numero);
        /// <summary>
        /// CualFuncion is a by-reference VARIANT, so the caller's value may be replaced; the
        /// definition comes back as a string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string DefFuncion([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object CualFuncion);
    }
    /// <summary>
    /// The GUID is the class id used to create the native object when this class is constructed,
    /// with the same registration requirement and failure as EvaluationClassClass.
    /// ClassInterfaceType.None again means calls reach the object only through the two interfaces
    /// it implements.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("A506DBEB-8B7D-467A-B741-EDA2C3B3AA91")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)11)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class FunctionClassClass : ObvoVex._FunctionClass, ObvoVex.FunctionClass
    {
        /// <summary>
        /// Declared as a plain method with a get_ name and the SpecialName flag rather than as a C#
        /// property. It shares its dispatch id with set_Nombre, which marks the two as one property
        /// pair in the type library.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Nombre();
        /// <summary>
        /// The setter takes its string by reference, so the object may write into the caller's
        /// variable, and a literal argument cannot receive that write-back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        public virtual extern void set_Nombre([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
        /// <summary>
        /// Getter half of the Definicion pair, sharing its dispatch id with set_Definicion and
        /// returning a BSTR copied into a string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string get_Definicion();
        /// <summary>
        /// By-reference setter with the same write-back behaviour as set_Nombre; the value goes out
        /// as a BSTR and any change the object makes is copied back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        public virtual extern void set_Definicion([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string p0);
    }
}
