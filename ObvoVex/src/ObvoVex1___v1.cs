/*
 * Declares a COM interface through which managed code drives an existing unmanaged object: callers
 * set and read its state through properties and then invoke its methods. Every member is marked
 * InternalCall, so the runtime forwards each call to the COM implementation and no logic lives
 * here. Each member's dispatch id and marshaling attributes must match what the COM side
 * publishes. Several methods take ref or optional arguments, so values passed in can come back
 * changed by the COM object.
 */
namespace ObvoVex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means the runtime provides no body and binds to a COM object whose interface id is
    /// this Guid. No InterfaceType attribute is given, so the interface is treated as dual. Member
    /// declaration order therefore defines the vtable slots, and members must not be reordered,
    /// inserted or removed.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10), Guid("71AAE63C-265E-46C6-B47B-AE83891D57F3")]
    public interface ObvoVex1___v1
    {
        /// <summary>
        /// A property's getter and setter share one DispId, as COM property get and put use the
        /// same id with different invoke kinds. A bool here crosses the boundary as a VARIANT_BOOL.
        /// </summary>
        [DispId(1073938556)]
        bool CancelVisible { [MethodImpl(MethodImplOptions.InternalCall), DispId(1073938556)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1073938556)] [param: In] set; }
        [DispId(1073938557)]
        bool isTransposedResult { [MethodImpl(MethodImplOptions.InternalCall), DispId(1073938557)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1073938557)] [param: In] set; }
        /// <summary>
        /// UnmanagedType.Struct marshals the return value as a VARIANT. The getter yields whatever
        /// object or boxed value the COM side places in it, and callers must cast it themselves.
        /// This property has no setter.
        /// </summary>
        [DispId(1745027203)]
        object getflxMain { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027203)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(1745027202)]
        object getflxTranspose { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027202)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// Row and Col are passed in both directions, so the COM object can overwrite the caller's
        /// variables. The returned BSTR arrives as a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809476)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string TextMatrix([In, Out] ref int Row, [In, Out] ref int Col);
        [DispId(1745027201)]
        int Cols { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027201)] get; }
        [DispId(1745027200)]
        int Rows { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027200)] get; }
        /// <summary>
        /// A short maps to a 16-bit COM integer, so only values from -32768 to 32767 can be stored.
        /// This also holds for OperationMode, PositionID and EmployeeID below.
        /// </summary>
        [DispId(1745027199)]
        short UserID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027199)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027199)] [param: In] set; }
        /// <summary>
        /// The string travels as a BSTR in both directions.
        /// </summary>
        [DispId(1745027198)]
        string UseThisQuery { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027198)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027198)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(1745027197)]
        short OperationMode { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027197)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027197)] [param: In] set; }
        [DispId(1745027196)]
        short PositionID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027196)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027196)] [param: In] set; }
        [DispId(1745027195)]
        short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027195)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027195)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809494)]
        void mnuAvg_Click();
        /// <summary>
        /// When a caller omits the two optional strings, empty strings are sent. Because both are
        /// ref In/Out, whatever the COM object writes into them flows back to the caller's
        /// variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809503)]
        bool View([In] int ID, [MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(""), In, Out] ref string inParameterString, [MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(""), In, Out] ref string inCallerStringValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809504)]
        bool ShowWithParams([In] int ID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809505)]
        bool ViewRepotRelations([In] int ID, [MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(""), In, Out] ref string inParameterString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809506)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809511)]
        bool Refresh([Optional, DefaultParameterValue(false), In, Out] ref bool DoFilter, [MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(""), In, Out] ref string inParameterString, [MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(""), In, Out] ref string inCallerStringValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809515)]
        bool DropUnusedrows();
        [DispId(1745027194)]
        string OleConnectionString { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027194)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027194)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809541)]
        void SortflxMain([In, Out] ref int Col);
        [DispId(1745027193)]
        string Title { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027193)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027193)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// This property is read-only; it exposes a getter only.
        /// </summary>
        [DispId(1745027192)]
        string UniqueWC { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027192)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(1745027191)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027191)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027191)] [param: In] set; }
        [DispId(1745027190)]
        int FormID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027190)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027190)] [param: In] set; }
        [DispId(1745027189)]
        int FormTypeID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027189)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027189)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809546)]
        void AlignFlexes([Optional, DefaultParameterValue(false), In, Out] ref bool RetriveFromDB);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809549)]
        bool MakeTree();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809550)]
        bool isTransposeFlexTree();
        [DispId(1745027188)]
        bool Enable_DbClick { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027188)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027188)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809552)]
        void ViewReportWithoutParameters([In, Out] ref int calledRepportID, [MarshalAs(UnmanagedType.BStr), In, Out] ref string CallerStr, [MarshalAs(UnmanagedType.BStr), In, Out] ref string InvRepTitle);
        /// <summary>
        /// These four int properties are plain read/write values passed straight through to the COM
        /// object.
        /// </summary>
        [DispId(1745027187)]
        int flxMainRows { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027187)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027187)] [param: In] set; }
        [DispId(1745027186)]
        int flxMainTopRow { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027186)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027186)] [param: In] set; }
        [DispId(1745027185)]
        int flxMainHeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027185)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027185)] [param: In] set; }
        [DispId(1745027184)]
        int flxMainRowHeight { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027184)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027184)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809554)]
        bool setNull();
        [DispId(1745027183)]
        bool Editable { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027183)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027183)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809637)]
        void MakeFlexMerged();
        /// <summary>
        /// The DispIds from here on are not in numeric sequence with the members above. Late-bound
        /// callers match members by these ids, while early-bound callers match them by position in
        /// the vtable.
        /// </summary>
        [DispId(1073938810)]
        int ParentID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1073938810)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1073938810)] [param: In] set; }
        [DispId(1073938811)]
        int local_ParentID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1073938811)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1073938811)] [param: In] set; }
        [DispId(1073938896)]
        int CallerID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1073938896)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1073938896)] [param: In] set; }
        [DispId(1745027366)]
        int PeriodID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027366)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027366)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809740)]
        bool SetSharedFilters();
        /// <summary>
        /// The last member occupies the final vtable slot, so new members may only be added after
        /// it and only if the COM side adds them too.
        /// </summary>
        [DispId(1073938902)]
        bool ShowDiagram { [MethodImpl(MethodImplOptions.InternalCall), DispId(1073938902)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1073938902)] [param: In] set; }
    }
}
