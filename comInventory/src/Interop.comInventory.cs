/*
 * Declares the .NET bindings for a COM inventory component. These are an event interface with two
 * notifications that each carry a form type ID and a form ID, delegates with the same signatures,
 * an interface with three boolean Show methods, and comInvClass, which declares those methods. COM
 * calls the methods of __comInv_SinkHelper, and each forwards its two integers to the delegate
 * stored in the matching field. comInvClass has no managed bodies, because the runtime routes its
 * extern calls to the COM object.
 */
namespace comInventory
{
    /// <summary>
    /// Hidden from type library browsers and given no class interface of its own, so COM reaches
    /// the sink only through __comInv.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __comInv_SinkHelper : comInventory.__comInv
    {
        /// <summary>
        /// Handler for CreateNewRelationship notifications. It is public so that other code can
        /// assign or combine handlers, and null means the notification is dropped.
        /// </summary>
        public comInventory.__comInv_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;
        
        public comInventory.__comInv_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;
        
        /// <summary>
        /// Connection cookie slot; it is set to zero on construction and is not read or changed
        /// anywhere else in this class.
        /// </summary>
        public int m_dwCookie;
        
        public void CreateNewRelationship(int a, int b)
        {
            // Uses a null check rather than throwing, so a notification with no subscriber returns
            // quietly to the COM caller.
            if ((this.m_CreateNewRelationshipDelegate != null))
            {
                this.m_CreateNewRelationshipDelegate(a, b);
                return;
            }
        }
        
        public void ShowRelationships(int a, int b)
        {
            if ((this.m_ShowRelationshipsDelegate != null))
            {
                this.m_ShowRelationshipsDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink; it starts with no cookie and
        /// no handlers.
        /// </summary>
        internal __comInv_SinkHelper()
        {
            m_dwCookie = 0;
            m_CreateNewRelationshipDelegate = null;
            m_ShowRelationshipsDelegate = null;
        }
    }
    
    /// <summary>
    /// Event interface whose calls are identified by DispId 1 and 2, so those numbers, not method
    /// order, must match the COM side.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType(((short)(2)))]
    [System.Runtime.InteropServices.Guid("7541346A-C946-4B2A-90D5-91A8E71EE3F0")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4240)))]
    public interface __comInv
    {
        /// <summary>
        /// Both arguments are input only; handlers receive the form type ID first and the form ID
        /// second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(1)]
        void CreateNewRelationship([System.Runtime.InteropServices.In()] int FormTypeID, [System.Runtime.InteropServices.In()] int FormID);
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
        [System.Runtime.InteropServices.DispId(2)]
        void ShowRelationships([System.Runtime.InteropServices.In()] int FormTypeID, [System.Runtime.InteropServices.In()] int FormID);
    }
    
    /// <summary>
    /// Not visible to COM because only managed code subscribes through it; its parameters mirror
    /// CreateNewRelationship so the sink passes them straight through.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comInv_CreateNewRelationshipEventHandler([System.Runtime.InteropServices.In()] int FormTypeID, [System.Runtime.InteropServices.In()] int FormID);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void __comInv_ShowRelationshipsEventHandler([System.Runtime.InteropServices.In()] int FormTypeID, [System.Runtime.InteropServices.In()] int FormID);

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(4304)))]
    [System.Runtime.InteropServices.Guid("50AAEBF3-D692-4E13-8AD4-D3E58FAA37DD")]
    public partial interface _comInv
    {
        /// <summary>
        /// Each Show method returns a bool from the COM object, and its DispId must equal the one
        /// on the matching comInvClass method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809355)]
        bool ShowUpdate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809356)]
        bool ShowClosePeriod();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809357)]
        bool ShowOpenPeriod();
    }
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(((short)(32)))]
    [System.Runtime.InteropServices.ComSourceInterfaces("comInventory.__comInv\0\0")]
    [System.Runtime.InteropServices.Guid("6956EFDA-02EE-4430-8041-7DB4E9B4FFE4")]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    public partial class comInvClass : comInventory._comInv, comInventory.comInv, comInventory.__comInv_Event
    {
        /// <summary>
        /// extern with InternalCall means the runtime forwards the call to the COM object, so there
        /// is no managed body to change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809355)]
        public virtual extern bool ShowUpdate();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809356)]
        public virtual extern bool ShowClosePeriod();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809357)]
        public virtual extern bool ShowOpenPeriod();
    }
}
