/*
 * Declares two managed views of a COM object's interface so .NET code can drive it through the
 * runtime's COM interop. Calls on either interface are forwarded by the runtime to the object
 * itself, because every member is marked InternalCall and has no managed body. Both interfaces
 * declare the same members, in the same order, with the same dispatch IDs. They differ only in
 * their GUID, so which one a caller may cast to depends on which GUID the COM object answers to in
 * QueryInterface.
 */
namespace comInventoryMove
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// The GUID is the interface ID the runtime asks the object for when a cast to this type is
    /// made, and TypeLibType 0x10 is the hidden type-library flag. With no InterfaceType attribute,
    /// the runtime treats this as a dual interface, so declaration order fixes the vtable slot of
    /// each accessor and method. Reordering, inserting or removing members shifts later slots and
    /// makes calls land on the wrong native entry.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10), Guid("D1C94500-0C1E-4310-AAE3-519AF909CA77")]
    public interface comInvMove___v0
    {
        /// <summary>
        /// Each property contributes a getter slot and then a setter slot, both sharing one
        /// dispatch ID, so late-bound and vtable callers reach the same member.
        /// </summary>
        [DispId(0x68030008)]
        int BackColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)] [param: In] set; }
        [DispId(0x68030007)]
        int ForeColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)] [param: In] set; }
        [DispId(0x68030006)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)] [param: In] set; }
        [DispId(0x68030005)]
        short BackStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)] [param: In] set; }
        [DispId(0x68030004)]
        short BorderStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)] [param: In] set; }
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        /// <summary>
        /// MarshalAs Struct makes the native return a VARIANT, which the runtime converts to
        /// whatever managed type it holds, so callers must check the runtime type of the result.
        /// </summary>
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
        bool View([In, Out] ref int ID);
        [DispId(0x68030003)]
        string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030002)]
        int UserID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)] [param: In] set; }
        [DispId(0x68030001)]
        short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)] [param: In] set; }
        [DispId(0x68030000)]
        short PositionID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] [param: In] set; }
        /// <summary>
        /// DispId -512 is the standard font dispatch ID, and the value travels as a COM interface
        /// pointer to the stdole font object, not as a copy.
        /// </summary>
        [DispId(-512)]
        StdFont Font { [MethodImpl(MethodImplOptions.InternalCall), DispId(-512)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(-512)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewTempDocs();
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewFinalDocs();
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall)]
        void DoSort([In] short Current, [In] short flexTempDocsSortCol);
        [DispId(0x68030016)]
        int IsConversion { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030016)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030016)] [param: In] set; }
    }

    /// <summary>
    /// Casting a COM object to this type succeeds only if it accepts this GUID; a matching member
    /// list does not make it interchangeable with the interface above.
    /// </summary>
    [ComImport, Guid("EB0189EF-5BFD-4B82-9BA4-23E4EE35194D"), TypeLibType((short) 0x10)]
    public interface comInvMove___v1
    {
        /// <summary>
        /// Getter and setter slots follow the same pattern as above, so this property list must
        /// stay in step with the object's vtable.
        /// </summary>
        [DispId(0x68030008)]
        int BackColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030008)] [param: In] set; }
        [DispId(0x68030007)]
        int ForeColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030007)] [param: In] set; }
        [DispId(0x68030006)]
        bool Enabled { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030006)] [param: In] set; }
        [DispId(0x68030005)]
        short BackStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030005)] [param: In] set; }
        [DispId(0x68030004)]
        short BorderStyle { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030004)] [param: In] set; }
        [DispId(0x60030009), MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall)]
        bool View([In, Out] ref int ID);
        [DispId(0x68030003)]
        string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030003)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030002)]
        int UserID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030002)] [param: In] set; }
        [DispId(0x68030001)]
        short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030001)] [param: In] set; }
        [DispId(0x68030000)]
        short PositionID { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] [param: In] set; }
        [DispId(-512)]
        StdFont Font { [MethodImpl(MethodImplOptions.InternalCall), DispId(-512)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(-512)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60030012), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewTempDocs();
        [DispId(0x60030013), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ViewFinalDocs();
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall)]
        void DoSort([In] short Current, [In] short flexTempDocsSortCol);
        /// <summary>
        /// This is the final slot of this interface too; keep it last unless the native object
        /// changes its layout.
        /// </summary>
        [DispId(0x68030016)]
        int IsConversion { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030016)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030016)] [param: In] set; }
    }
}
