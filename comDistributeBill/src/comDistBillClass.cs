/*
 * Lets managed code create the registered COM component by its class GUID: new comDistBillClass()
 * activates it, and the runtime supplies the extern method bodies, forwarding each call to the
 * component. ComSourceInterfaces names __comDistBill, which __comDistBill_SinkHelper implements,
 * as the outgoing event interface.
 */
namespace comDistributeBill {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("comDistributeBill.__comDistBill\0\0")]
    [Guid("B6B75747-78BD-451D-8694-1CA846FCAED1")]
    public partial class comDistBillClass : _comDistBill, comDistBill, __comDistBill_Event {
        /// <summary>
        /// These dispatch IDs must stay equal to those on _comDistBill, since late-bound calls find
        /// members by number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        public virtual extern bool View([In] [Out] ref int inDistID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809360)]
        public virtual extern void SetUserInfo();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809361)]
        public virtual extern bool ClearShow();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809362)]
        public virtual extern bool UnloadInvoice();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809363)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ViewTempDocs();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809364)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ViewFinalDocs();

        /// <summary>
        /// Both shorts are input only, and nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809367)]
        public virtual extern void DoSort([In] short Current, [In] short flexTempDocsSortCol);
    }
}
