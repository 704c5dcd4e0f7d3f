/*
 * Declares managed views of COM types so .NET code can call a COM document component through the
 * runtime's COM interop. The coclass comFinalAccDocClass pairs the ClearShow method with the event
 * source interface named in its ComSourceInterfaces attribute, and comFinalAccDoc___v0 exposes the
 * component's properties. Every member carries a DispId, so late-bound calls through IDispatch are
 * routed by those numbers rather than by name. No member has a managed body: the runtime forwards
 * each call to the COM object.
 */
namespace comFinalizeAcccountDoc {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Hidden from type-library browsers and given no class interface of its own, so COM sees it
    /// only through the __comFinalAccDoc interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __comFinalAccDoc_SinkHelper : __comFinalAccDoc {
        
        /// <summary>
        /// Starts at 0 and is public so other code can record a connection value on the helper;
        /// nothing in this class reads it.
        /// </summary>
        public int m_dwCookie;
        
        internal __comFinalAccDoc_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }

    [ComImport()]
    [Guid("95320AD7-BE83-4883-A52E-DCD5899FF4CA")]
    [TypeLibType(((short)(4304)))]
    public partial interface _comFinalAccDoc {
        
        /// <summary>
        /// Uses the same DispId as ClearShow on the coclass and on comFinalAccDoc___v0, so
        /// late-bound calls through any of them reach the same COM member; its VARIANT result
        /// arrives as an object.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();
    }

    [ComImport()]
    [Guid("4F75B83A-2BC5-4B6D-9EEC-ECF5BC1AB024")]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("comFinalizeAcccountDoc.__comFinalAccDoc\0\0")]
    [TypeLibType(((short)(36)))]
    public partial class comFinalAccDocClass : _comFinalAccDoc, comFinalAccDoc, __comFinalAccDoc_Event {

        /// <summary>
        /// extern with InternalCall means the runtime supplies the call into the COM object, so
        /// there is no managed implementation to edit here.
        /// </summary>
        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClearShow();
    }

    /// <summary>
    /// With no InterfaceType attribute, the interface is treated as dual, so vtable calls depend on
    /// member declaration order; reordering members can send calls to the wrong slot.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(16)))]
    [Guid("6386F60D-E418-49A0-A208-579124C14425")]
    public interface comFinalAccDoc___v0 {

        [DispId(1745027078)]
        object DataSource {
            [DispId(1745027078)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(1745027078)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(1745027077)]
        object UserName {
            [DispId(1745027077)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(1745027077)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(1610809356)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ClearShow();

        /// <summary>
        /// Marshalled as a BSTR in both directions, unlike the object-typed properties, which
        /// travel as VARIANTs.
        /// </summary>
        [DispId(1745027076)]
        string OLEConnectionString {
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(1745027076)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Plain short and int properties need no MarshalAs, since they map directly to COM integer
        /// types.
        /// </summary>
        [DispId(1745027075)]
        short UserID {
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027075)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1745027074)]
        int EmployeeID {
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027074)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// PositonID and PositionID are separate members with different DispIds, so each reaches a
        /// different COM property.
        /// </summary>
        [DispId(1745027073)]
        int PositonID {
            [DispId(1745027073)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027073)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        [DispId(1745027072)]
        int PositionID {
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(1745027072)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Declared last although its DispId is the highest; its vtable slot follows declaration
        /// order, not DispId order.
        /// </summary>
        [DispId(1745027085)]
        object AccPeriodSpecID {
            [DispId(1745027085)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(1745027085)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
    }
}
