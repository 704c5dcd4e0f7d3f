/*
 * Declares a managed binding to a COM interface named by the GUID below, so code can drive an
 * existing COM object through typed properties and methods. The runtime forwards each call to that
 * object, and this declaration carries only signatures and marshaling rules. Object-typed members
 * travel as VARIANTs and string members as BSTRs. No InterfaceType attribute is given, so the
 * interface counts as dual, and the declaration order of members sets the vtable slots, which must
 * match the component's type library.
 */
namespace comAccountBalance
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ComImport, instances come from casting a COM object rather than from a managed class,
    /// and the cast only succeeds if the Guid matches an interface the object reports through
    /// QueryInterface.
    /// </summary>
    [TypeLibType(((short) 16)), Guid("F7E0E78D-DCF9-4073-A52C-FE3A2C299616")]
    [ComImport]
    public interface comAccountBalance1___v0
    {
        /// <summary>
        /// Both accessors carry the property's DispId, so late-bound callers reach getter and
        /// setter through one dispatch ID. InternalCall leaves the bodies to the runtime's COM call
        /// path.
        /// </summary>
        [DispId(0x6803000c)]
        object DataSource { [return:MarshalAs(UnmanagedType.Struct)] [DispId(0x6803000c)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [param: MarshalAs(UnmanagedType.Struct)] [DispId(0x6803000c)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// The VARIANT result surfaces as object, and its runtime type is decided by the component,
        /// so callers must test or cast it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x6003000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        object ClearShow();
        [DispId(0x6803000b)]
        object UserName { [DispId(0x6803000b)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x6803000b)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x6003001e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetColor();
        /// <summary>
        /// A short maps straight to a 16-bit COM integer and needs no MarshalAs, unlike the
        /// object-typed members.
        /// </summary>
        [DispId(0x6803000a)]
        short MousePointer { [DispId(0x6803000a)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6803000a)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x68030009)]
        object AccountID { [DispId(0x68030009)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x68030009)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x68030008)]
        object Row { [DispId(0x68030008)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x68030008)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x68030007)]
        object IsEmpty { [DispId(0x68030007)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x68030007)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// The setter hands the component a newly allocated BSTR, and a returned BSTR is copied
        /// into a managed string and then freed by the marshaler.
        /// </summary>
        [DispId(0x68030006)]
        string OLEConnectionString { [DispId(0x68030006)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68030006)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x6003001f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AccountsTabSet();
        [DispId(0x68030005)]
        object AccountsTabCols { [DispId(0x68030005)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x68030005)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(0x60030020)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object View();
        /// <summary>
        /// Because the parameter is [In, Out] by ref, the component reads NoLevel and may overwrite
        /// it, so the caller's variable can hold a different value after the call.
        /// </summary>
        [DispId(0x60030021)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string nSpace([In, Out] ref short NoLevel);
        [DispId(0x68030004)]
        string Password { [DispId(0x68030004)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68030004)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68030003)]
        short UserID { [DispId(0x68030003)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030003)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x68030002)]
        short AccPeriodSpecID { [DispId(0x68030002)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030002)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x68030001)]
        short PositionID { [DispId(0x68030001)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030001)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Like the other short properties, this one only takes values from -32768 to 32767.
        /// Because slot order follows declaration order, a new member belongs after this one.
        /// </summary>
        [DispId(0x68030000)]
        short EmployeeID { [DispId(0x68030000)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030000)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
    }
}
