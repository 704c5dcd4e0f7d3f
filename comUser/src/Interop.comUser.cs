/*
 * Declares managed views of a COM component: an interface whose members carry fixed dispatch IDs,
 * a hidden sink helper class, and a coclass that names __comUser1 as its event source. The coclass
 * repeats the interface's dispatch IDs, so a call through either reaches the same COM member.
 */
namespace comUser
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [ComImport()]
    [Guid("71E3FE20-667B-4974-955A-02088D4806FF")]
    [TypeLibType(4304)]
    public partial interface _comUser1
    {
        
        /// <summary>
        /// UserID goes both in and out by reference, so the COM side can read it and also write a
        /// value back to the caller.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool View([In, Out] ref int UserID);
        
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUserInfo();
        
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ClearShow();
    }
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comUser1_SinkHelper : __comUser1
    {
        
        /// <summary>
        /// Public field set to zero on construction; it is the only state the helper holds.
        /// </summary>
        public int m_dwCookie;
        
        internal __comUser1_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    
    [ComImport()]
    [Guid("8E6D2938-FCE7-49F6-BC25-160EF34B3913")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("comUser.__comUser1\0\0")]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    public partial class comUser1Class : _comUser1, comUser1, __comUser1_Event
    {
        
        /// <summary>
        /// The method has no managed body, so the runtime hands the call to the underlying COM
        /// object.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool View([In, Out] ref int UserID);
        
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUserInfo();
        
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ClearShow();
    }
}
