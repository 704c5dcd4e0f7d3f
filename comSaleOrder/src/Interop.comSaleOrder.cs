/*
 * Declares the managed view of an existing COM interface for a sale-order component, so .NET code
 * can read and write its properties and call its methods through COM interop. Every member is a
 * stub with no managed body: the runtime forwards each call to the COM object. Strings are
 * marshalled as BSTR, object values as VARIANT, and integers by their size. The interface holds no
 * state of its own; values such as the user, connection string or where clause live in the COM
 * object. With no InterfaceType attribute the runtime treats the interface as dual, so early-bound
 * calls use vtable slots taken in declaration order.
 */
namespace comSaleOrder
{
    /// <summary>
    /// ComImport marks the interface as defined by an existing COM type. The Guid below must equal
    /// that type's interface id, or casting a COM object to this interface fails with
    /// InvalidCastException.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("FBAE597B-B703-4B63-812E-D3900CF7B690")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(16)))]
    public interface comSaleOrder1___v0
    {
        /// <summary>
        /// UserName crosses as a BSTR in both directions. The property and both accessors carry the
        /// same dispatch id, so late-bound callers reach one member for read and write.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027085)]
        string UserName
        {
            // InternalCall leaves the accessor without a managed body; the runtime's COM interop
            // performs the call on the underlying object.
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // In marks the new value as sent one way into the COM object; nothing is copied back
            // to the caller.
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027085)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// View takes the order id by reference with In and Out. The caller's integer is sent into
        /// the COM method, and whatever value the method leaves in it is copied back when the call
        /// returns. The bool return has no MarshalAs, so COM interop marshals it by default as a
        /// VARIANT_BOOL.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809358)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool View([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OutAttribute()] ref int CSOrderID);

        /// <summary>
        /// ClearShow returns a VARIANT unmarshalled to object. The signature does not fix the
        /// result's type, so the caller must inspect the runtime type before using it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809364)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ClearShow();

        /// <summary>
        /// DataSource is exchanged as a VARIANT both ways, so any value a VARIANT can hold,
        /// including a COM object reference, can be assigned or returned.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027084)]
        object DataSource
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// SetUserInfo passes no arguments and returns nothing across the interop boundary. A
        /// failing HRESULT from it surfaces in managed code as an exception mapped from that
        /// HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetUserInfo();

        /// <summary>
        /// BackColor, like the other color properties, is typed object and marshalled as a VARIANT.
        /// The color value arrives boxed on the managed side and must be unboxed to its actual
        /// type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027083)]
        object BackColor
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027083)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027083)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// ObjectColor1 and ObjectColor2 have separate dispatch ids, so a late-bound write to one
        /// does not reach the other.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027082)]
        object ObjectColor1
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027082)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027082)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(1745027081)]
        object ObjectColor2
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// CommandColor uses the same VARIANT marshalling in both directions as the other color
        /// properties.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027080)]
        object CommandColor
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// SetColor's position among the members fixes its vtable slot in the dual interface. No
        /// member here may be reordered, inserted or removed, or early-bound calls land on the
        /// wrong COM method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetColor();

        /// <summary>
        /// OLEConnectionString crosses as a BSTR. For the setter the marshaller copies the managed
        /// string into a new BSTR; for the getter it converts the returned BSTR to a managed string
        /// and frees it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027079)]
        string OLEConnectionString
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// ViewTempDocs returns an untyped VARIANT. An empty VARIANT from the COM side arrives in
        /// managed code as null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ViewTempDocs();

        /// <summary>
        /// ViewFinalDocs has the same shape as ViewTempDocs. A VT_NULL result arrives as
        /// DBNull.Value rather than null, so checks for "no data" need to handle both.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ViewFinalDocs();

        /// <summary>
        /// DoSort takes two 16-bit shorts by value. The caller must narrow larger values with a
        /// cast, which wraps in unchecked code: 40000 becomes 40000 − 65536 = −25536.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809371)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DoSort([global::System.Runtime.InteropServices.InAttribute()] short Current, [global::System.Runtime.InteropServices.InAttribute()] short FlexSortCol);

        /// <summary>
        /// UserID, PositionID, EmployeeID and ID are shorts, matching a 16-bit COM integer;
        /// AccPeriodSpecID and ActiveInvID use int for 32 bits.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027078)]
        short UserID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// AccPeriodSpecID needs no MarshalAs because int is blittable and passes unchanged as a
        /// 32-bit value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027077)]
        int AccPeriodSpecID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// The In on each setter's value marks it input-only. For a value type passed by value this
        /// matches the default and only records the direction.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027076)]
        short PositionID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        short EmployeeID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        short ID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// ViewGotOrders returns a VARIANT. If it holds a COM object, the caller receives a runtime
        /// callable wrapper and can free the COM object promptly with Marshal.ReleaseComObject or
        /// FinalReleaseComObject.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ViewGotOrders();

        /// <summary>
        /// ViewNonGotOrders marshals exactly like ViewGotOrders; only its dispatch id differs, and
        /// late-bound callers use that id to tell the two apart.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1610809374)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ViewNonGotOrders();

        /// <summary>
        /// ActiveInvID is a 32-bit int, so ids above 32767 fit here though they would not fit the
        /// short id properties.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        int ActiveInvID
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// WhereClause is a BSTR string property; its text passes unchanged into the COM object,
        /// and any use of it happens on that side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        string WhereClause
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
}
