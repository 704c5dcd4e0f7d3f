// Declarations of the comPurchaseReturn type library that the decompiled files lack: the coclass interface, the source and event interfaces, the properties the programs set and the provider finalizer.
namespace comPurchaseReturn
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of comPurchaseReturn1Class: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("2DFDC781-C148-4C13-93DF-CF832D2D2A46"), CoClass(typeof(comPurchaseReturn1Class))]
    public interface comPurchaseReturn1 : _comPurchaseReturn1, __comPurchaseReturn1_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface of the control; its IID is the one the event provider looks up.
    /// </summary>
    [ComImport, Guid("80BBBA9D-1C8B-4EEE-94D2-C80EBB029186"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1090)]
    public interface __comPurchaseReturn1
    {
    }

    /// <summary>
    /// Event interface of the control; the control raises no events to the host.
    /// </summary>
    [ComVisible(false)]
    public interface __comPurchaseReturn1_Event
    {
    }

    public partial interface _comPurchaseReturn1
    {
        // The properties the programs set (057, 173); their DispIds are not in the repo. ReturnType is 1 for a return of a
        // purchase invoice and 0 for a plain purchase return (057's comments); its width is not known, a VB Integer is taken.
        string OLEConnectionString { get; set; }
        int UserID { get; set; }
        short EmployeeID { get; set; }
        short PositionID { get; set; }
        short ReturnType { get; set; }
    }

    public partial class comPurchaseReturn1Class
    {
        public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern int UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short ReturnType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    internal sealed partial class __comPurchaseReturn1_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose runs the same cleanup.
        /// </summary>
        ~__comPurchaseReturn1_EventProvider()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__comPurchaseReturn1_SinkHelper tmp in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
