/*
 * Declares the managed COM interop view of a control: _comRol1 lists three dispatch methods,
 * comRol1Class is the imported coclass whose extern members the runtime routes to the COM object,
 * and __comRol1_SinkHelper is a hidden class carrying an integer cookie field.
 */
#pragma warning disable 1591

namespace comRole
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM sees
    /// only the implemented interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __comRol1_SinkHelper : __comRol1
    {
        
        /// <summary>
        /// Public so outside code can store the value; it starts at 0.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only code in this assembly can create instances.
        /// </summary>
        internal __comRol1_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    
    [ComImport()]
    [Guid("13D38CA9-0E3A-469A-A54D-5840E71E83FF")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public partial interface _comRol1
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        bool View([In] [Out] ref  int RoleID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809359)]
        void SetUserInfo();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        bool ClearShow();
    }
    
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("comRole.__comRol1\0\0")]
    [Guid("F6705CCC-CF94-4DE4-85BF-83602F7EB088")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ComImport()]
    public partial class comRol1Class : _comRol1, comRol1, __comRol1_Event
    {
        /// <summary>
        /// Runtime-implemented extern members have no managed body; each call goes to the COM
        /// object through the matching DispId.
        /// </summary>
        [DispId(1610809352)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool View([In] [Out] ref  int RoleID);
        
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUserInfo();
        
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ClearShow();
    }
}
