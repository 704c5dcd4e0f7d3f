/*
 * Declares a COM interface through which managed code reads and sets a control's colors, font,
 * styles, enabled state, connection string and user, position and employee identifiers, and calls
 * methods that refresh it, clear it, or show an item by id, barcode and name, optionally within a
 * date range. Every member has a DispId and InternalCall, so the runtime's COM interop routes each
 * call to the underlying COM object instead of to managed code.
 */
namespace comInventoryCardex
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid tells the CLR to bind the interface to the COM interface with that
    /// IID instead of implementing it, so the Guid must match exactly; FHidden hides it from type
    /// browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [Guid("5C0A66BC-8F29-48C9-9DCF-A2C2EF56309C")]
    [ComImport()]
    public interface comInvCardex___v0
    {
        
        /// <summary>
        /// Both accessors of a property share one DispId, and late-bound callers reach members only
        /// by these ids, so changing one breaks those calls.
        /// </summary>
        [DispId(1745027080)]
        int BackColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027080)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [DispId(1745027080)]
            set;
        }
        
        [DispId(1745027079)]
        int ForeColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027079)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [DispId(1745027079)]
            set;
        }
        
        [DispId(1745027078)]
        bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [DispId(1745027078)]
            set;
        }
        
        /// <summary>
        /// -512 is the standard OLE stock font dispatch id, and the font crosses the boundary as a
        /// stdole StdFont interface pointer.
        /// </summary>
        [DispId(-512)]
        stdole.StdFont Font
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-512)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [DispId(-512)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// BackStyle and BorderStyle are 16-bit values whose meanings are defined by the COM
        /// object.
        /// </summary>
        [DispId(1745027077)]
        short BackStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [DispId(1745027077)]
            set;
        }
        
        [DispId(1745027076)]
        short BorderStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [DispId(1745027076)]
            set;
        }
        
        [DispId(1610809353)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Refresh();
        
        /// <summary>
        /// The string is marshalled as a BSTR for both get and set.
        /// </summary>
        [DispId(1745027075)]
        string OLEConnectionString
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [DispId(1745027075)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The result comes back as a VARIANT surfaced as object, so callers must check its runtime
        /// type before using it.
        /// </summary>
        [DispId(1610809354)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
        
        /// <summary>
        /// The item id goes as a 32-bit int and the barcode and name as BSTRs; the result is a
        /// VARIANT like ClearShow's.
        /// </summary>
        [DispId(1610809355)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object View([In()] int InvID, [In()] [MarshalAs(UnmanagedType.BStr)] string CurrentBarcode, [In()] [MarshalAs(UnmanagedType.BStr)] string CurrentName);
        
        /// <summary>
        /// UserID, PositionID and EmployeeID are plain 32-bit integers with read and write
        /// accessors.
        /// </summary>
        [DispId(1745027074)]
        int UserID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [DispId(1745027074)]
            set;
        }
        
        [DispId(1745027073)]
        int PositionID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [DispId(1745027073)]
            set;
        }
        
        [DispId(1745027072)]
        int EmployeeID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [DispId(1745027072)]
            set;
        }
        
        /// <summary>
        /// ExtendedView takes View's three arguments plus a FromDate to ToDate range, marshalled by
        /// default as OLE DATE values, and one byte of status options.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ExtendedView([In()] int InvID, [In()] [MarshalAs(UnmanagedType.BStr)] string CurrentBarcode, [In()] [MarshalAs(UnmanagedType.BStr)] string CurrentName, [In()] System.DateTime FromDate, [In()] System.DateTime ToDate, [In()] byte DocStatusOptions);
    }
}
