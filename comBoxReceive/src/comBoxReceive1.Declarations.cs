// Declarations of the comBoxReceive type library that the decompiled interop lost; rebuilt from
// comBoxReceive1___v0 (properties and DispIds, the same as the AxcomBoxReceive1 wrapper, 022) and the provider (its events).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comBoxReceive
{
    /// <summary>
    /// Coclass interface: the type that callers cast a created comBoxReceive1 to; same IID as _comBoxReceive1.
    /// </summary>
    [ComImport, Guid("08005748-351D-4A85-AD1C-4EC5785350B9"), CoClass(typeof(comBoxReceive1Class))]
    public interface comBoxReceive1 : _comBoxReceive1, __comBoxReceive1_Event
    {
    }

    /// <summary>
    /// Event interface of the coclass; the event provider implements it.
    /// </summary>
    [ComEventInterface(typeof(__comBoxReceive1), typeof(__comBoxReceive1_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comBoxReceive1_Event
    {
        /// <summary>
        /// Each event here has a matching extern event on comBoxReceive1Class below. Its delegate
        /// type is what the provider stores in its sink helpers, so the name and type must agree in
        /// both places.
        /// </summary>
        event __comBoxReceive1_CreateNewRelationshipEventHandler CreateNewRelationship;
        /// <summary>
        /// Pairs with the ShowRelationships event on the class in the same way as
        /// CreateNewRelationship; changing one without the other breaks the event wiring.
        /// </summary>
        event __comBoxReceive1_ShowRelationshipsEventHandler ShowRelationships;
    }

    public partial interface _comBoxReceive1
    {
        /// <summary>
        /// DispIds run from 1745027081 down to 1745027072, one per property. A late-bound call goes
        /// by the number, not the name, so each must equal the one on comBoxReceive1Class and on
        /// the control.
        /// </summary>
        [DispId(1745027081)]
        object DataSource { [DispId(1745027081)] get; [DispId(1745027081)] set; }
        /// <summary>
        /// Typed object, so whatever variant the control returns or accepts passes through without
        /// being narrowed to a fixed .NET type.
        /// </summary>
        [DispId(1745027080)]
        object UserName { [DispId(1745027080)] get; [DispId(1745027080)] set; }
        [DispId(1745027079)]
        string Caption { [DispId(1745027079)] get; [DispId(1745027079)] set; }
        [DispId(1745027078)]
        string OLEConnectionString { [DispId(1745027078)] get; [DispId(1745027078)] set; }
        /// <summary>
        /// UserID, EmployeeID and PositionID are short (16-bit), so values above 32767 don't fit.
        /// </summary>
        [DispId(1745027077)]
        short UserID { [DispId(1745027077)] get; [DispId(1745027077)] set; }
        [DispId(1745027076)]
        short EmployeeID { [DispId(1745027076)] get; [DispId(1745027076)] set; }
        [DispId(1745027075)]
        short PositionID { [DispId(1745027075)] get; [DispId(1745027075)] set; }
        [DispId(1745027074)]
        string SQLString { [DispId(1745027074)] get; [DispId(1745027074)] set; }
        /// <summary>
        /// RecordCount is int (32-bit), unlike the short ID properties above.
        /// </summary>
        [DispId(1745027073)]
        int RecordCount { [DispId(1745027073)] get; [DispId(1745027073)] set; }
        /// <summary>
        /// SumValue is a .NET decimal; its type decides how the value is marshalled, so it must be
        /// the same here and on the class.
        /// </summary>
        [DispId(1745027072)]
        decimal SumValue { [DispId(1745027072)] get; [DispId(1745027072)] set; }
    }

    public partial class comBoxReceive1Class
    {
        /// <summary>
        /// The class repeats the interface's DispIds on extern InternalCall members, so the runtime
        /// forwards each access to the COM object. The two lists must be changed together.
        /// </summary>
        [DispId(1745027081)]
        public virtual extern object DataSource { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027081)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027081)] set; }
        [DispId(1745027080)]
        public virtual extern object UserName { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027080)] set; }
        [DispId(1745027079)]
        public virtual extern string Caption { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027079)] set; }
        [DispId(1745027078)]
        public virtual extern string OLEConnectionString { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027078)] set; }
        [DispId(1745027077)]
        public virtual extern short UserID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027077)] set; }
        [DispId(1745027076)]
        public virtual extern short EmployeeID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027076)] set; }
        [DispId(1745027075)]
        public virtual extern short PositionID { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027075)] set; }
        [DispId(1745027074)]
        public virtual extern string SQLString { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027074)] set; }
        [DispId(1745027073)]
        public virtual extern int RecordCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027073)] set; }
        [DispId(1745027072)]
        public virtual extern decimal SumValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1745027072)] set; }
        /// <summary>
        /// These extern events are wired by the runtime through the ComEventInterface attribute on
        /// __comBoxReceive1_Event, which hands add and remove to the event provider.
        /// </summary>
        public virtual extern event __comBoxReceive1_CreateNewRelationshipEventHandler CreateNewRelationship;
        public virtual extern event __comBoxReceive1_ShowRelationshipsEventHandler ShowRelationships;
    }

    internal sealed partial class __comBoxReceive1_EventProvider
    {
        /// <summary>
        /// The finalizer that Dispose runs through Cleanup: unadvises every sink and releases the
        /// connection point.
        /// </summary>
        ~__comBoxReceive1_EventProvider()
        {
            // Runs on the finalizer thread when the provider is collected; Cleanup's catch-all
            // keeps an exception from escaping here.
            Cleanup();
        }

        /// <summary>
        /// Unadvises each helper by the cookie it was advised with, then releases the connection
        /// point. Both fields keep their values afterwards.
        /// </summary>
        private void Cleanup()
        {
            // Locks on the provider itself. Exit sits in finally, so the monitor is released even
            // when Unadvise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means nothing is advised, so the method only takes and
                // drops the lock.
                if (m_ConnectionPoint != null)
                {
                    // The helper list can be null while the connection point is set; the loop is
                    // then skipped and only the release runs.
                    if (m_aEventSinkHelpers != null)
                        foreach (__comBoxReceive1_SinkHelper helper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // Drops the runtime's reference to the connection point. The field still
                    // refers to the released wrapper afterwards, so it must not be used again.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
