/*
 * Exposes a COM object's display settings, goods fields and several integer IDs to managed callers
 * as properties, along with two methods. Casting a COM object to this interface makes the runtime
 * forward every property access and method call across the COM boundary, and no logic runs in
 * managed code. The MarshalAs attributes on each accessor fix how values are converted in both
 * directions. Each dispatch ID lets late-bound callers find the member.
 */
namespace comGoodPicker {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport plus the GUID ties this interface to the COM interface with that IID, so a cast to
    /// it calls QueryInterface; with a different GUID the cast fails with InvalidCastException.
    /// With no InterfaceType attribute the interface is treated as dual, so the order of members
    /// and accessors sets the vtable slots, and reordering, adding or removing one sends later
    /// calls to the wrong native method. The flag value 16 is TypeLibTypeFlags.FHidden.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("AE1C54FE-9AE4-41FF-9553-75F7E3AC778A")]
    [TypeLibTypeAttribute(((short)(16)))]
    public interface comGoodPicker1___v0 {
        
        /// <summary>
        /// Late-bound calls through IDispatch find this property by its dispatch ID, so the number
        /// on the property and on each accessor must match what the COM object reports.
        /// </summary>
        [DispIdAttribute(1745027084)]
        int BackColor {
            // The accessor has no body because the runtime's COM call stub supplies it.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027084)]
            set;
        }
        
        [DispIdAttribute(1745027083)]
        int ForeColor {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027083)]
            set;
        }
        
        [DispIdAttribute(1745027082)]
        bool Enabled {
            // VariantBool passes a 16-bit VARIANT_BOOL, where true is sent as -1 and false as 0;
            // any non-zero value that comes back reads as true.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.VariantBool)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027082)]
            set;
        }
        
        /// <summary>
        /// I2 limits the value to a 16-bit short, from -32768 to 32767.
        /// </summary>
        [DispIdAttribute(1745027081)]
        short BackStyle {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.I2)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.I2)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027081)]
            set;
        }
        
        [DispIdAttribute(1745027080)]
        short BorderStyle {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.I2)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.I2)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027080)]
            set;
        }
        
        /// <summary>
        /// A failure HRESULT from the COM object is turned into a managed exception in the caller,
        /// because the signature does not preserve HRESULTs.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809357)]
        void Refresh();
        
        /// <summary>
        /// For the setter the managed string is copied into a BSTR. For the getter the returned
        /// BSTR is converted to a managed string and the native copy is freed.
        /// </summary>
        [DispIdAttribute(1745027079)]
        string GoodCode {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027079)]
            set;
        }
        
        [DispIdAttribute(1745027078)]
        string GoodTitle {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027078)]
            set;
        }
        
        [DispIdAttribute(1745027077)]
        string GoodBarcode {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027077)]
            set;
        }
        
        /// <summary>
        /// Struct marshals the return as a VARIANT, so the caller receives whatever type the COM
        /// side stored, and an empty VARIANT arrives as null; check the type before casting.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809358)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Clearshow();
        
        [DispIdAttribute(1745027076)]
        string OLEConnectionString {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027076)]
            set;
        }
        
        /// <summary>
        /// Uses the reserved stock Font dispatch ID rather than a custom one. The value crosses as
        /// an interface pointer typed as stdole.StdFont, which needs the stdole interop assembly.
        /// </summary>
        [DispIdAttribute(-512)]
        stdole.StdFont Font {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(-512)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.InteropServices.DispIdAttribute(-512)]
            set;
        }
        
        /// <summary>
        /// Sent unchanged as a 32-bit integer with no managed range check, like the ID properties
        /// that follow.
        /// </summary>
        [DispIdAttribute(1745027075)]
        int InventoryID {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
            set;
        }
        
        [DispIdAttribute(1745027074)]
        int UserID {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
            set;
        }
        
        [DispIdAttribute(1745027073)]
        int EmployeeID {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
            set;
        }
        
        [DispIdAttribute(1745027072)]
        int PositionID {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.I4)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
            set;
        }
        
        /// <summary>
        /// Its dispatch ID is higher than those of earlier members, but its vtable slots follow the
        /// PositionID accessors because slots go by declaration order.
        /// </summary>
        [DispIdAttribute(1745027088)]
        bool SetSelection {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.VariantBool)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.VariantBool)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027088)]
            set;
        }
        
        /// <summary>
        /// Has only a getter, so it uses one vtable slot and assigning to it does not compile.
        /// </summary>
        [DispIdAttribute(1745027087)]
        string GoodBarcodeSet {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispIdAttribute(1745027087)]
            get;
        }
    }
}
