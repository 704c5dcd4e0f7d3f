// Declarations of the PelriLio type library that the decompiled files lack: the coclass interface, the source interface (IID from the event provider), the event interface, the properties and the provider finalizer.
namespace PelriLio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of pelrorixPOrderClass: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("AE52B97A-F421-4AE5-8530-ACFD1CBC959F"), CoClass(typeof(pelrorixPOrderClass))]
    public interface pelrorixPOrder : _pelrorixPOrder, __pelrorixPOrder_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface of the control; its IID is the one the event provider looks up.
    /// </summary>
    [ComImport, Guid("AF14EDC3-2E94-4D06-944E-92B9ABE1A907"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1090)]
    public interface __pelrorixPOrder
    {
    }

    /// <summary>
    /// Event interface of the control; the control raises no events to the host.
    /// </summary>
    [ComVisible(false)]
    public interface __pelrorixPOrder_Event
    {
    }

    public partial interface _pelrorixPOrder
    {
        // The user properties the programs set (057, 173); their DispIds are not in the repo.
        string OLEConnectionString { get; set; }
        short UserID { get; set; }
        short EmployeeID { get; set; }
        short PositionID { get; set; }
    }

    public partial class pelrorixPOrderClass
    {
        public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    internal sealed partial class __pelrorixPOrder_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose runs the same cleanup.
        /// </summary>
        ~__pelrorixPOrder_EventProvider()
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
                    foreach (__pelrorixPOrder_SinkHelper tmp in m_aEventSinkHelpers)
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
