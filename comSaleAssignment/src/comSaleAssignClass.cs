/*
 * Binds managed code to the COM class identified by its Guid. Each method is extern with
 * InternalCall, so a call forwards to the COM object instead of running managed code. The class
 * implements _comSaleAssign, comSaleAssign and __comSaleAssign_Event. ComSourceInterfaces names
 * __comSaleAssign, in a double-null-terminated list, as the outgoing interface the object raises
 * notifications through. The DispIds repeat those of _comSaleAssign exactly, so a call through the
 * class or through the interface reaches the same COM member.
 */
namespace comSaleAssignment
{
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("A35FA05A-DB1A-4D95-A897-5085CC8DD069")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(32)))]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("comSaleAssignment.__comSaleAssign\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(((short)(0)))]
    public partial class comSaleAssignClass : _comSaleAssign, comSaleAssign, __comSaleAssign_Event
    {

        /// <summary>
        /// CSInvoiceID is marshalled in and back out. The bool result is whatever the COM method
        /// returns, and a failing HRESULT surfaces as an exception because PreserveSig is absent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809356)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool View(
                        [System.Runtime.InteropServices.InAttribute(),
                        System.Runtime.InteropServices.OutAttribute()] ref int CSInvoiceID);

        /// <summary>
        /// virtual extern with MethodCodeType.Runtime means there is no managed body; the runtime
        /// supplies the transition into COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809365)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetUserInfo();

        [System.Runtime.InteropServices.DispIdAttribute(1610809366)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool ClearShow();

        [System.Runtime.InteropServices.DispIdAttribute(1610809367)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool SearchInvoice();

        [System.Runtime.InteropServices.DispIdAttribute(1610809368)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern bool UnloadInvoice();

        /// <summary>
        /// The return is marshalled as a VARIANT, so callers must inspect or cast the returned
        /// object themselves, as with ViewFinalDocs below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809369)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ViewTempDocs();

        [System.Runtime.InteropServices.DispIdAttribute(1610809370)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object ViewFinalDocs();

        /// <summary>
        /// Both parameters are shorts, matching the interface declaration; argument order is
        /// Current, then flexTempDocsSortCol, and both must fit in 16 bits.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610809373)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
            MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void DoSort(
                        [System.Runtime.InteropServices.InAttribute()] short Current,
                        [System.Runtime.InteropServices.InAttribute()] short flexTempDocsSortCol);
    }
}
