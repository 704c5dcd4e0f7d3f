// Declarations of the comSaleAssignment type library that the decompiled files lack: the coclass interface, the event interface, the properties (from the 040 wrapper) and the provider's finalizer with the ReleaseEventSinks it calls.
namespace comSaleAssignment
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of comSaleAssignClass: the default interface plus its events, as the type library declares it.
    /// </summary>
    [ComImport, Guid("7C408E1D-8496-48FA-8E80-D52F7D893832"), CoClass(typeof(comSaleAssignClass))]
    public interface comSaleAssign : _comSaleAssign, __comSaleAssign_Event
    {
    }

    /// <summary>
    /// Events of the control as the event provider implements them (add_/remove_ pairs).
    /// </summary>
    [ComVisible(false)]
    public interface __comSaleAssign_Event
    {
        /// <summary>
        /// Each of the two events has an add_ and a remove_ method taking its handler delegate, and
        /// comSaleAssignClass declares the same four methods as extern members.
        /// </summary>
        void add_CreateNewRelationship(__comSaleAssign_CreateNewRelationshipEventHandler handler);
        void remove_CreateNewRelationship(__comSaleAssign_CreateNewRelationshipEventHandler handler);
        void add_ShowRelationships(__comSaleAssign_ShowRelationshipsEventHandler handler);
        void remove_ShowRelationships(__comSaleAssign_ShowRelationshipsEventHandler handler);
    }

    public partial interface _comSaleAssign
    {
        // Properties of the control, with the DispIds of the AxcomSaleAssign wrapper (040).
        [DispId(1745027081)] string DataSource { get; set; }
        /// <summary>
        /// DispIds fall by one per property, from DataSource to WhereClause, and comSaleAssignClass
        /// gives each same-named property the identical value. AccPeriodSpecID and ID are int while
        /// UserID, PositionID and EmployeeID are short, and the class keeps the same types.
        /// </summary>
        [DispId(1745027080)] string UserName { get; set; }
        [DispId(1745027079)] object IsInvoice { get; set; }
        [DispId(1745027078)] string OLEConnectionString { get; set; }
        [DispId(1745027077)] short UserID { get; set; }
        [DispId(1745027076)] int AccPeriodSpecID { get; set; }
        [DispId(1745027075)] short PositionID { get; set; }
        [DispId(1745027074)] short EmployeeID { get; set; }
        [DispId(1745027073)] int ID { get; set; }
        [DispId(1745027072)] string WhereClause { get; set; }
    }

    public partial class comSaleAssignClass
    {
        /// <summary>
        /// Every member of this class is extern with InternalCall accessors, so it has no managed
        /// body and the runtime supplies it. The DispId on each property matches the one on
        /// _comSaleAssign.
        /// </summary>
        [DispId(1745027081)] public virtual extern string DataSource { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027080)] public virtual extern string UserName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027079)] public virtual extern object IsInvoice { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027078)] public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027077)] public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027076)] public virtual extern int AccPeriodSpecID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027075)] public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027074)] public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027073)] public virtual extern int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(1745027072)] public virtual extern string WhereClause { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// These four add_/remove_ members match __comSaleAssign_Event one for one in name and
        /// delegate type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_CreateNewRelationship(__comSaleAssign_CreateNewRelationshipEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_CreateNewRelationship(__comSaleAssign_CreateNewRelationshipEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void add_ShowRelationships(__comSaleAssign_ShowRelationshipsEventHandler handler);
        [MethodImpl(MethodImplOptions.InternalCall)] public virtual extern void remove_ShowRelationships(__comSaleAssign_ShowRelationshipsEventHandler handler);
    }

    internal sealed partial class __comSaleAssign_EventProvider
    {
        /// <summary>
        /// The finalizer tlbimp emits: unadvise every sink and release the connection point. Dispose calls the same ReleaseEventSinks.
        /// </summary>
        ~__comSaleAssign_EventProvider()
        {
            // Runs on the finalizer thread, so ReleaseEventSinks must not let an exception escape,
            // which is why it catches and discards all of them.
            ReleaseEventSinks();
        }

        /// <summary>
        /// Shared cleanup for the finalizer. While holding the provider's monitor, it unadvises
        /// each sink helper by its m_dwCookie and then releases the connection point, which has to
        /// outlive those Unadvise calls.
        /// </summary>
        private void ReleaseEventSinks()
        {
            // Monitor.Enter sits before try, so finally only calls Exit once the monitor is
            // actually held.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means there is no connection to unadvise or release, and
                // the method does nothing.
                if (m_ConnectionPoint != null)
                {
                    foreach (__comSaleAssign_SinkHelper tmp in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                    }
                    // Called only after every sink has been unadvised, so no Unadvise call follows
                    // the release of the connection point.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Exit runs in finally, so the monitor is released whether the loop finishes, the
                // null check skips it or an exception is caught above.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
