/*
 * Declares the managed view of a COM date object, so .NET code can call it through the runtime's
 * COM interop layer without any method bodies here: every call is forwarded to the object that
 * implements the interface. The members combine date checking and conversion (a string date, a
 * DateTime date, year/month/day parts, and null and validity state) with the usual appearance
 * properties of an ActiveX control. The interface is ComImport and has no InterfaceType attribute,
 * so it defaults to dual and callers bind through its vtable. Member order and signatures must
 * therefore stay exactly as the type library defines them.
 */
namespace comDate
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// The Guid must equal the interface ID in the type library. With any other value,
    /// QueryInterface fails and casting the COM object to this interface throws
    /// InvalidCastException.
    /// </summary>
    [TypeLibType(((short)(16)))]
    [Guid("8CE62075-A112-4211-821D-7B6FD47EAA51")]
    [ComImport()]
    public interface comDate1___v0
    {
        
        /// <summary>
        /// The string goes in and out as a BSTR by reference, so the implementation can replace the
        /// caller's variable. Do not assume it comes back unchanged.
        /// </summary>
        [DispId(1610809366)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsValidParsDate([In(), Out(), MarshalAs(UnmanagedType.BStr)] ref string strParsDate);
        
        /// <summary>
        /// DateTime is marshaled as an OLE Automation DATE, a double, in both directions. The value
        /// passed back may replace the caller's variable.
        /// </summary>
        [DispId(1610809367)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsValidChrisDate([In(), Out()] ref System.DateTime dChrisDate);
        
        /// <summary>
        /// The getter and setter share one DispId. IDispatch tells them apart by the property-get
        /// or property-put invoke flag, and every property below follows the same pattern.
        /// </summary>
        [DispId(1745027085)]
        short Error
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027085)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027085)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Both directions use a BSTR. The marshaler frees the returned BSTR after copying it into
        /// a managed string.
        /// </summary>
        [DispId(1745027084)]
        string ParsDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027084)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027084)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Crosses the boundary as an OLE Automation DATE, so precision is that of a double day
        /// count rather than DateTime ticks.
        /// </summary>
        [DispId(1745027083)]
        System.DateTime ChrisDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027083)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027083)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// A 16-bit short, so values are limited to -32768..32767, the same as ParsMonth and
        /// ParsDay.
        /// </summary>
        [DispId(1745027082)]
        short ParsYear
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027082)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027082)]
            [param: In()]
            set;
        }
        
        [DispId(1745027081)]
        short ParsMonth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027081)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027081)]
            [param: In()]
            set;
        }
        
        [DispId(1745027080)]
        short ParsDay
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027080)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027080)]
            [param: In()]
            set;
        }
        
        [DispId(1745027079)]
        bool IsValid
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027079)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027079)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Whatever SetNull and IsNull act on is held inside the COM object, not in any managed
        /// field.
        /// </summary>
        [DispId(1610809370)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetNull();
        
        [DispId(1610809371)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsNull();
        
        /// <summary>
        /// MaxYear and MinYear return shorts, so their bounds fit in 16 bits.
        /// </summary>
        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short MaxYear();
        
        [DispId(1610809373)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        short MinYear();
        
        /// <summary>
        /// The result arrives as a BSTR, which the marshaler converts to a managed string.
        /// </summary>
        [DispId(1610809374)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WeekDays();
        
        /// <summary>
        /// The uint carries a 32-bit OLE_COLOR. When the high byte is 0x80, the low bits are a
        /// system color index. Otherwise the value is RGB with red in the low byte, so 0x000000FF
        /// is pure red.
        /// </summary>
        [DispId(1745027078)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint BackColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027078)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        [DispId(1745027077)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint ForeColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027077)]
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        [DispId(1745027076)]
        bool Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027076)]
            [param: In()]
            set;
        }
        
        [DispId(1745027075)]
        short MousePointer
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027075)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// MarshalAs Interface passes a raw COM interface pointer. The runtime wraps it in a
        /// callable wrapper that keeps a reference to the picture.
        /// </summary>
        [DispId(1745027074)]
        stdole.StdPicture MouseIcon
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027074)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// DispId -512 is the standard stock Font property ID, which lets containers recognize this
        /// property as the control's font.
        /// </summary>
        [DispId(-512)]
        stdole.StdFont Font
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-512)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(-512)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(1745027073)]
        short Appearance
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027073)]
            [param: In()]
            set;
        }
        
        [DispId(1745027072)]
        bool Locked
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027072)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// This is the last member declared, so its vtable slot comes after Locked's. New members
        /// must be appended after it to keep earlier slots stable.
        /// </summary>
        [DispId(1745027103)]
        DateType DateType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027103)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1745027103)]
            [param: In()]
            set;
        }
    }
}
