// Declarations of the comAccountDocClass type library that the decompiled interop lost; rebuilt from
// the AxcomAccountDocClass1 wrapper (012: properties and DispIds) and the provider (its add_/remove_ methods).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comAccountDocClass
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created comAccountDocClass1 to; same IID as _comAccountDocClass1.
    /// </summary>
    [ComImport, Guid("6FEECA20-93D1-473F-814E-BB8FC7FBC26E"), CoClass(typeof(comAccountDocClass1Class))]
    public interface comAccountDocClass1 : _comAccountDocClass1, __comAccountDocClass1_Event
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__comAccountDocClass1), typeof(__comAccountDocClass1_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccountDocClass1_Event
    {
        /// <summary>
        /// These are declared as methods rather than as events, so callers subscribe by calling
        /// add_CreateNewRelationship with a handler and unsubscribe with
        /// remove_CreateNewRelationship; += and -= cannot be used through this interface.
        /// </summary>
        void add_CreateNewRelationship(__comAccountDocClass1_CreateNewRelationshipEventHandler handler);
        void remove_CreateNewRelationship(__comAccountDocClass1_CreateNewRelationshipEventHandler handler);
        /// <summary>
        /// ShowRelationships uses the same add_/remove_ pairing. Separately, the provider's Cleanup
        /// unadvises every sink helper it holds, whatever remove_ calls were made.
        /// </summary>
        void add_ShowRelationships(__comAccountDocClass1_ShowRelationshipsEventHandler handler);
        void remove_ShowRelationships(__comAccountDocClass1_ShowRelationshipsEventHandler handler);
    }

    public partial interface _comAccountDocClass1
    {
        /// <summary>
        /// Each DispId appears on the property and again on both accessors with the same value, so
        /// a get or a set carries its property's number. The class below repeats every number, and
        /// both must change together.
        /// </summary>
        [DispId(1745027089)]
        object DataSource { [DispId(1745027089)] get; [DispId(1745027089)] set; }
        [DispId(1745027088)]
        object UserName { [DispId(1745027088)] get; [DispId(1745027088)] set; }
        [DispId(1745027087)]
        bool RefreshAlarm { [DispId(1745027087)] get; [DispId(1745027087)] set; }
        [DispId(1745027086)]
        string OLEConnectionString { [DispId(1745027086)] get; [DispId(1745027086)] set; }
        /// <summary>
        /// UserID, TransRowNumber, PositionID and EmployeeID are short, so an int needs an explicit
        /// cast, and values outside -32768..32767 wrap: unchecked, (short)40000 gives -25536.
        /// TransID is int.
        /// </summary>
        [DispId(1745027085)]
        short UserID { [DispId(1745027085)] get; [DispId(1745027085)] set; }
        [DispId(1745027084)]
        short TransRowNumber { [DispId(1745027084)] get; [DispId(1745027084)] set; }
        [DispId(1745027083)]
        string Password { [DispId(1745027083)] get; [DispId(1745027083)] set; }
        [DispId(1745027082)]
        short PositionID { [DispId(1745027082)] get; [DispId(1745027082)] set; }
        [DispId(1745027081)]
        short EmployeeID { [DispId(1745027081)] get; [DispId(1745027081)] set; }
        [DispId(1745027080)]
        int TransID { [DispId(1745027080)] get; [DispId(1745027080)] set; }
        /// <summary>
        /// The colour pairs are uint, so constant hex colours such as 0x00FF00 assign without a
        /// cast, while a negative int value needs one.
        /// </summary>
        [DispId(1745027079)]
        uint LoColor { [DispId(1745027079)] get; [DispId(1745027079)] set; }
        [DispId(1745027078)]
        uint HiColor { [DispId(1745027078)] get; [DispId(1745027078)] set; }
        [DispId(1745027077)]
        uint LoColor2 { [DispId(1745027077)] get; [DispId(1745027077)] set; }
        [DispId(1745027076)]
        uint HiColor2 { [DispId(1745027076)] get; [DispId(1745027076)] set; }
        [DispId(1745027075)]
        uint LoColor3 { [DispId(1745027075)] get; [DispId(1745027075)] set; }
        [DispId(1745027074)]
        uint HiColor3 { [DispId(1745027074)] get; [DispId(1745027074)] set; }
        [DispId(1745027073)]
        bool IsChecked { [DispId(1745027073)] get; [DispId(1745027073)] set; }
        /// <summary>
        /// AccPeriodSpecID is object here but short on comAccountDocFind1. Unboxing it to short
        /// works only when the boxed value is a short; a boxed int throws InvalidCastException
        /// unless it is converted instead.
        /// </summary>
        [DispId(1745027072)]
        object AccPeriodSpecID { [DispId(1745027072)] get; [DispId(1745027072)] set; }
    }

    public partial class comAccountDocClass1Class
    {
        /// <summary>
        /// The extern accessors have no body: InternalCall leaves each get and set to the runtime,
        /// which carries the call to the COM object under the DispId repeated on the accessor.
        /// </summary>
        [DispId(1745027089)]
        public virtual extern object DataSource { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027089)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027089)] set; }
        [DispId(1745027088)]
        public virtual extern object UserName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027088)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027088)] set; }
        [DispId(1745027087)]
        public virtual extern bool RefreshAlarm { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027087)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027087)] set; }
        [DispId(1745027086)]
        public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027086)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027086)] set; }
        [DispId(1745027085)]
        public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027085)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027085)] set; }
        [DispId(1745027084)]
        public virtual extern short TransRowNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027084)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027084)] set; }
        [DispId(1745027083)]
        public virtual extern string Password { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027083)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027083)] set; }
        [DispId(1745027082)]
        public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027082)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027082)] set; }
        [DispId(1745027081)]
        public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027081)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027081)] set; }
        [DispId(1745027080)]
        public virtual extern int TransID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)] set; }
        [DispId(1745027079)]
        public virtual extern uint LoColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)] set; }
        [DispId(1745027078)]
        public virtual extern uint HiColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)] set; }
        [DispId(1745027077)]
        public virtual extern uint LoColor2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)] set; }
        [DispId(1745027076)]
        public virtual extern uint HiColor2 { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)] set; }
        [DispId(1745027075)]
        public virtual extern uint LoColor3 { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] set; }
        [DispId(1745027074)]
        public virtual extern uint HiColor3 { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] set; }
        [DispId(1745027073)]
        public virtual extern bool IsChecked { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] set; }
        [DispId(1745027072)]
        public virtual extern object AccPeriodSpecID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] set; }
        /// <summary>
        /// Like the interface methods, these are ordinary methods that callers invoke by name,
        /// passing a __comAccountDocClass1_CreateNewRelationshipEventHandler or a
        /// __comAccountDocClass1_ShowRelationshipsEventHandler.
        /// </summary>
        public virtual extern void add_CreateNewRelationship(__comAccountDocClass1_CreateNewRelationshipEventHandler handler);
        public virtual extern void remove_CreateNewRelationship(__comAccountDocClass1_CreateNewRelationshipEventHandler handler);
        public virtual extern void add_ShowRelationships(__comAccountDocClass1_ShowRelationshipsEventHandler handler);
        public virtual extern void remove_ShowRelationships(__comAccountDocClass1_ShowRelationshipsEventHandler handler);
    }

    internal sealed partial class __comAccountDocClass1_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comAccountDocClass1_EventProvider()
        {
            // A finalizer runs on the finalizer thread at an unpredictable time after the provider
            // becomes unreachable, which is why Cleanup keeps every exception inside itself.
            Cleanup();
        }

        /// <summary>
        /// The order matters: every sink helper is unadvised by its cookie before the connection
        /// point is released. Once ReleaseComObject brings the wrapper's count to zero, further
        /// calls through it throw InvalidComObjectException.
        /// </summary>
        private void Cleanup()
        {
            // Enter sits before the try, so the Exit in finally runs only once the lock on this
            // instance is held; any other code locking the same instance waits until Cleanup ends.
            System.Threading.Monitor.Enter(this);
            // The empty catch discards any exception from Unadvise or the release, and that
            // exception also ends the remaining steps: a failure on one helper skips the later
            // helpers and the release.
            try
            {
                // A null connection point leaves nothing to unadvise or release, so the method
                // only takes and drops the lock.
                if (m_ConnectionPoint != null)
                {
                    // With no helper list, the loop is skipped but the connection point is still
                    // released; each helper's m_dwCookie is the value Unadvise uses to pick the
                    // sink to disconnect.
                    if (m_aEventSinkHelpers != null)
                        foreach (__comAccountDocClass1_SinkHelper helper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // ReleaseComObject lowers the reference count of the runtime wrapper around
                    // the connection point.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Exit pairs with the Enter above and runs on every path, including after a
                // discarded exception.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
