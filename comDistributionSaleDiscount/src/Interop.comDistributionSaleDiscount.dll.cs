/*
 * Declares the managed view of a COM discount component, so .NET code can call it and receive its
 * events. Calls on comDiscountClass and its interfaces have no bodies here; the runtime forwards
 * them to the COM object, matching each member by its DispId. The component raises two events
 * through the dispatch interface __comDiscount, and each event carries two integers.
 * __comDiscount_SinkHelper implements that interface and hands each call to a stored delegate.
 * Because comDiscount has a CoClass attribute naming comDiscountClass, writing new comDiscount()
 * in C# creates an instance of that class.
 */
[assembly: System.Reflection.AssemblyVersion("1.0.0.0")]

namespace comDistributionSaleDiscount
{
    // Метод обратного вызова для события CreateNewRelationship  
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __comDiscount_CreateNewRelationshipEventHandler([System.Runtime.InteropServices.In] int FormTypeID, [System.Runtime.InteropServices.In] int FormID);

    // Метод обратного вызова для события ShowRelationships  
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __comDiscount_ShowRelationshipsEventHandler([System.Runtime.InteropServices.In] int FormTypeID, [System.Runtime.InteropServices.In] int FormID);

    // Исходный интерфейс события  
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("251B4604-FBB2-466A-969B-14C77C7A3506")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface __comDiscount
    {
        // Имя: CreateNewRelationship  
        // Идентификатор: 1  
        // Входные параметры: FormTypeID, FormID.  
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void CreateNewRelationship([System.Runtime.InteropServices.In] int FormTypeID, [System.Runtime.InteropServices.In] int FormID);

        // Имя: ShowRelationships  
        // Идентификатор: 2  
        // Входные параметры: FormTypeID, FormID.  
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void ShowRelationships([System.Runtime.InteropServices.In] int FormTypeID, [System.Runtime.InteropServices.In] int FormID);
    }

    // Реализация обработчика компонентов для интерфейса __comDiscount исходящих событий  
    // Этот класс обеспечивает подключение событий среды выполнения и делегирует их обратно объекту generic delegate  
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __comDiscount_SinkHelper : __comDiscount
    {
        /// <summary>
        /// Starts at 0, and nothing shown here changes it; it is public so that other code can
        /// store and read a value on the sink.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Receives the DispId 1 calls; while it is null, CreateNewRelationship events are dropped
        /// without error.
        /// </summary>
        public __comDiscount_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;
        /// <summary>
        /// Receives the DispId 2 calls; while it is null, ShowRelationships events are dropped
        /// without error.
        /// </summary>
        public __comDiscount_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;

        /// <summary>
        /// Internal, so only code in this assembly can create a sink; it starts with no handlers,
        /// so any event that arrives before a delegate is assigned does nothing.
        /// </summary>
        internal __comDiscount_SinkHelper()
        {
            m_dwCookie = 0;
            m_CreateNewRelationshipDelegate = null;
            m_ShowRelationshipsDelegate = null;
        }

        /// <summary>
        /// The component calls this with FormTypeID and FormID in that order, and a and b are
        /// passed on unchanged; for example, a call with (3, 17) reaches the delegate as FormTypeID
        /// 3 and FormID 17.
        /// </summary>
        public void CreateNewRelationship(int a, int b)
        {
            // Without this check, an event with no subscriber would throw NullReferenceException
            // during the event call.
            if (m_CreateNewRelationshipDelegate != null)
                m_CreateNewRelationshipDelegate(a, b);
        }

        /// <summary>
        /// Forwards the same way as CreateNewRelationship, but for DispId 2, and uses its own
        /// delegate field.
        /// </summary>
        public void ShowRelationships(int a, int b)
        {
            if (m_ShowRelationshipsDelegate != null)
                m_ShowRelationshipsDelegate(a, b);
        }
    }

    // Стандартный интерфейс по умолчанию  
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("7B199B77-D0A4-4CDA-9FDE-EB3CCE68626B")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(comDiscountClass))]
    public interface comDiscount : _comDiscount
    {
    }

    // Класс для _comDiscount  
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("comDistributionSaleDiscount.__comDiscount\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("96CAF8EA-CFE2-43FE-9BEE-F949027AD81A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public partial class comDiscountClass : _comDiscount, comDiscount, __comDiscount_Event
    {
        /// <summary>
        /// Has no body: the runtime sends the call to the COM object under DispId 1610809355, the
        /// same id _comDiscount declares, so calling through the class or through the interface
        /// reaches the same member and returns its bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809355)]
        public virtual extern bool ClearShow();

        /// <summary>
        /// ID is passed by reference in both directions, so the component reads the caller's value
        /// and may overwrite it; check the variable after the call as well as the bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809356)]
        public virtual extern bool View([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int ID);
    }

    // Интерфейс компонента скидок  
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.GuidAttribute("7B199B77-D0A4-4CDA-9FDE-EB3CCE68626B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public partial interface _comDiscount
    {
        // Имя: ClearShow  
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809355)]
        bool ClearShow();

        // Имя: View  
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809356)]
        bool View([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int ID);
    }
}
