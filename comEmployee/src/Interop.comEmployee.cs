/*
 * Declares managed views of a COM component so .NET code can call it and receive its events. The
 * imported dual interface _comEmployee1 and the coclass comEmployee1Class declare the same three
 * members with matching DispIds, so a call made through the interface and a dispatch call by ID
 * both reach the same COM member. The coclass lists __comEmployee1 as its event source interface
 * through a null-separated name string, and __comEmployee1_SinkHelper implements that interface so
 * an instance of it can be the object that receives those events. None of the interface or coclass
 * methods has a managed body, so the runtime forwards each call to the underlying COM object.
 */
namespace comEmployee {
    
    
    /// <summary>
    /// __comEmployee1_SinkHelper
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute( ((System.Runtime.InteropServices.TypeLibTypeFlags)(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)))]
    [System.Runtime.InteropServices.ClassInterfaceAttribute( System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __comEmployee1_SinkHelper : __comEmployee1 {
        
        /// <summary>
        /// m_dwCookie
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// __comEmployee1_SinkHelper
        /// </summary>
        internal __comEmployee1_SinkHelper() {
            // The cookie is public and starts at zero on construction, so code outside this class
            // can read and overwrite it; the internal constructor keeps creation of sink helpers
            // inside this assembly.
            this.m_dwCookie = 0;
        }
    }
    
    /// <summary>
    /// _comEmployee1 Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7AB4202D-3D62-496B-B483-3F5E81934668")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute( System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _comEmployee1 {
        
        #region _comEmployee1 Methods
        
        /// <summary>
        /// View
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
        [System.Runtime.InteropServices.DispIdAttribute( 1610809369)]
        bool View([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int EmployeeID) ;

        /// <summary>
        /// SetUserInfo
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
        [System.Runtime.InteropServices.DispIdAttribute( 1610809376)]
        void SetUserInfo();

        /// <summary>
        /// ClearShow
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute( System.Runtime.CompilerServices.MethodImplOptions.InternalCall )]
        [System.Runtime.InteropServices.DispIdAttribute( 1610809377)]
        bool ClearShow();
        #endregion
    }
    
    /// <summary>
    /// comEmployee1Class
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("comEmployee.__comEmployee1\0\0")]
    [System.Runtime.InteropServices.GuidAttribute("E207D097-25F1-416F-8B84-D55C64D676C0")]
    public class comEmployee1Class : _comEmployee1, comEmployee1, __comEmployee1_Event {
        /// <summary>
        /// View carries the same DispId as _comEmployee1.View, so either route maps to one COM
        /// member. Because the method is extern with InternalCall, the runtime supplies the call.
        /// The In and Out attributes on the ref int marshal EmployeeID in both directions, so the
        /// value passed in can come back changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute( System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        public extern virtual bool View([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int EmployeeID);

        /// <summary>
        /// SetUserInfo
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute( System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809376)]
        public extern virtual void SetUserInfo();

        /// <summary>
        /// ClearShow
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute( System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610809377)]
        public extern virtual bool ClearShow();
    }
}
