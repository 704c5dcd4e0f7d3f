/*
 * Declares the COM contract for the sale-assignment component. It has an IDispatch-only outgoing
 * interface with two notifications, each carrying a form type ID and a form ID, and an interface
 * of methods for viewing, searching, unloading, listing and sorting. Two delegate types mirror the
 * notifications. The COM object raises notifications through the first interface, and managed
 * callers invoke the second. Every DispId must match the COM object's, because dispatch calls are
 * routed by that number rather than by name.
 */
namespace comSaleAssignment
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Declared IDispatch-only, so the COM side reaches these members through Invoke with the
    /// DispIds below; ComImport leaves the type's behaviour to the runtime.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("A52B7F97-B98F-491C-8A9F-9B36B4E8E440")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4240)))]
    public interface __comSaleAssign
    {

        /// <summary>
        /// PreserveSig keeps the signature as declared instead of turning a returned HRESULT into
        /// an exception, and InternalCall with MethodCodeType.Runtime leaves the body to the
        /// runtime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void CreateNewRelationship(
                        [System.Runtime.InteropServices.InAttribute()] int FormTypeID,
                        [System.Runtime.InteropServices.InAttribute()] int FormID);

        /// <summary>
        /// Same parameter shape as CreateNewRelationship, so one handler signature fits both; only
        /// the DispId tells them apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ShowRelationships(
                        [System.Runtime.InteropServices.InAttribute()] int FormTypeID,
                        [System.Runtime.InteropServices.InAttribute()] int FormID);
    }

    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("7C408E1D-8496-48FA-8E80-D52F7D893832")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4304)))]
    public partial interface _comSaleAssign
    {

        /// <summary>
        /// Without an InterfaceType attribute this interface defaults to dual, callable by vtable
        /// or by dispatch. CSInvoiceID is marked In and Out, so the caller's variable can hold a
        /// different value after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool View(
                        [System.Runtime.InteropServices.InAttribute(),
                        System.Runtime.InteropServices.OutAttribute()] ref int CSInvoiceID);

        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetUserInfo();

        /// <summary>
        /// Without PreserveSig on these bool members, a failing HRESULT is raised as an exception
        /// rather than returned as false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool ClearShow();

        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool SearchInvoice();

        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool UnloadInvoice();

        /// <summary>
        /// UnmanagedType.Struct marshals the return as a VARIANT, so the runtime type of the
        /// returned object depends on what the COM object stored in it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ViewTempDocs();

        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ViewFinalDocs();

        /// <summary>
        /// Both arguments are 16-bit, so values outside -32768 to 32767 need an explicit narrowing
        /// cast before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void DoSort(
                        [System.Runtime.InteropServices.InAttribute()] short Current,
                        [System.Runtime.InteropServices.InAttribute()] short flexTempDocsSortCol);
    }

    /// <summary>
    /// Hidden from COM; its parameters match CreateNewRelationship, so a handler can take the
    /// event's arguments unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __comSaleAssign_CreateNewRelationshipEventHandler(
                [System.Runtime.InteropServices.InAttribute()] int FormTypeID,
                [System.Runtime.InteropServices.InAttribute()] int FormID);

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __comSaleAssign_ShowRelationshipsEventHandler(
                [System.Runtime.InteropServices.InAttribute()] int FormTypeID,
                [System.Runtime.InteropServices.InAttribute()] int FormID);
}
