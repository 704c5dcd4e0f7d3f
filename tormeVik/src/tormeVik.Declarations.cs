// Declarations of the tormeVik type library that the decompiled files lack: the coclass interface, the source interface (IID from the event provider), the event interface, the properties and the provider finalizer.
namespace tormeVik
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of jalraLorAccBatchClass: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("478BF282-812A-40F0-A5AB-0819E61D9ADE"), CoClass(typeof(jalraLorAccBatchClass))]
    public interface jalraLorAccBatch : _jalraLorAccBatch, __jalraLorAccBatch_Event
    {
    }

    /// <summary>
    /// Source (event) dispinterface of the control; its IID is the one the event provider looks up.
    /// </summary>
    [ComImport, Guid("26A90F4D-40D4-452B-9353-0FBAB3415E59"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1090)]
    public interface __jalraLorAccBatch
    {
    }

    /// <summary>
    /// Event interface of the control; the control raises no events to the host.
    /// </summary>
    [ComVisible(false)]
    public interface __jalraLorAccBatch_Event
    {
    }

    public partial interface _jalraLorAccBatch
    {
        // Properties of the control, with the DispIds of the AxjalraLorAccBatch wrapper (049).
        [DispId(1745027075)] short UserID { get; set; }
        [DispId(1745027074)] short PositionID { get; set; }
        [DispId(1745027073)] string OLEConnectionString { get; set; }
        [DispId(1745027072)] short EmployeeID { get; set; }
    }

    public partial class jalraLorAccBatchClass
    {
        [DispId(1745027075)] public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027074)] public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027073)] public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027072)] public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    internal sealed partial class __jalraLorAccBatch_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose runs the same cleanup.
        /// </summary>
        ~__jalraLorAccBatch_EventProvider()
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
                    foreach (__jalraLorAccBatch_SinkHelper tmp in m_aEventSinkHelpers)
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
