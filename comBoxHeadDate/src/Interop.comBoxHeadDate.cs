/*
 * Declares a COM interface with three methods, a COM-imported class that exposes the same methods,
 * and a sealed event sink helper, so managed code can call the underlying COM object through the
 * runtime's COM interop.
 */
namespace comBoxHeadDate
{
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [ComImport()]
    [Guid("7A726477-35B7-4EE3-8EAF-5BBBBB48D1CA")]
    [TypeLibType(((short)(4304)))]
    public partial interface _comBoxHeadDate1
    {
        
        /// <summary>
        /// ID is passed by reference and marked both In and Out, so the COM call receives the
        /// caller's value and may write a new one back into the caller's variable.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool View([In] [Out] ref int ID);
        
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUserInfo();
        
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ClearShow();
    }
    
    [TypeLibType(((short)(32)))]
    [ClassInterface(((short)(0)))]
    [ComSourceInterfaces("comBoxHeadDate.__comBoxHeadDate1\0\0")]
    [Guid("0A8D06C1-7F9A-42D1-AA04-5F6DAF3795BF")]
    [ComImport()]
    public partial class comBoxHeadDate1Class : _comBoxHeadDate1, comBoxHeadDate1, __comBoxHeadDate1_Event
    {
        
        /// <summary>
        /// extern with InternalCall means this class has no managed body; the runtime forwards each
        /// call to the underlying COM object.
        /// </summary>
        [DispId(1610809351)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool View([In] [Out] ref int ID);
        
        [DispId(1610809358)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetUserInfo();
        
        [DispId(1610809359)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ClearShow();
    }
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __comBoxHeadDate1_SinkHelper : __comBoxHeadDate1
    {
        
        /// <summary>
        /// Public and mutable, so any caller holding the helper can change it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only code in this assembly can create a helper, and each new helper starts
        /// with m_dwCookie at zero.
        /// </summary>
        internal __comBoxHeadDate1_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
