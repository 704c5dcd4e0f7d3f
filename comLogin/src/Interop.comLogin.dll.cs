/*
 * COM interop declarations for a login component whose coclass exposes ShowLogonDialog and raises
 * Fail and Success events. The COM object calls the dispatch-only source interface, and the sink
 * helper implements it and forwards each call to a stored .NET delegate. An event that has no
 * delegate set is ignored.
 */
namespace comLogin
{
    #pragma warning disable CS0067

    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __comLogin1_SinkHelper : comLogin.__comLogin1
    {
        /// <summary>
        /// Public fields so that event add and remove code can combine or clear handlers; null
        /// means no subscriber.
        /// </summary>
        public __comLogin1_FailEventHandler m_FailDelegate;
        public __comLogin1_SuccessEventHandler m_SuccessDelegate;
        /// <summary>
        /// Starts at zero. The sink itself never reads it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Checking for null first keeps a COM-raised event with no handlers from throwing a
        /// NullReferenceException back into the COM caller.
        /// </summary>
        public void Fail()
        {
            if (this.m_FailDelegate != null) this.m_FailDelegate();
        }
        public void Success()
        {
            if (this.m_SuccessDelegate != null) this.m_SuccessDelegate();
        }
        /// <summary>
        /// Internal, so only this assembly can create sinks. All fields start empty until handlers
        /// are attached.
        /// </summary>
        internal __comLogin1_SinkHelper()
        {
            m_dwCookie = 0;
            m_FailDelegate = null;
            m_SuccessDelegate = null;
        }
    }
}
namespace comLogin
{
    #pragma warning disable CS0067

    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch, so callers reach these methods by DispId through
    /// IDispatch::Invoke, not by vtable slot.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("20ACDD98-2CBD-4A21-84D0-FB586296FE57")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute((System.Int16)(2))]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)(4240))]
    public interface __comLogin1 {
        /// <summary>
        /// PreserveSig keeps the COM return convention as declared instead of turning failure
        /// HRESULTs into exceptions.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        void Fail();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        void Success();
    }
}
namespace comLogin
{
    #pragma warning disable CS0067

    /// <summary>
    /// ComVisible(false) keeps these handler types out of what COM sees. They exist only for .NET
    /// subscribers.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __comLogin1_FailEventHandler();
}
namespace comLogin
{
    #pragma warning disable CS0067

    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __comLogin1_SuccessEventHandler();
}
namespace comLogin
{
    #pragma warning disable CS0067

    /// <summary>
    /// The incoming interface of the coclass, as opposed to the __comLogin1 event source.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("E6B6D470-8014-4656-97C2-A9E0B22C9C9C")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)(4304))]
    public interface _comLogin1
    {
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809360)]
        void ShowLogonDialog();
    }
}
namespace comLogin
{
    #pragma warning disable CS0067

    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("53BA5C66-29F6-49EE-98D4-18EC10B2D574")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((System.Int16)(2))]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("comLogin.__comLogin1\0\0")]
    public partial class comLogin1Class : _comLogin1, comLogin1, __comLogin1_Event {
        
        /// <summary>
        /// An extern body with InternalCall means the runtime routes this call to the underlying
        /// COM object through the same DispId as the interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809360)]
        public virtual extern void ShowLogonDialog();
    }
}
