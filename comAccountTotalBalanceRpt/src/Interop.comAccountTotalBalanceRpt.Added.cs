// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comAccountTotalBalanceRpt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this empty event interface out of COM's view. comAccBlcRpt inherits
    /// it, but it declares no add_/remove_ methods, so no handler can be attached through it.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccBlcRpt_Event
    {
    }

    /// <summary>
    /// This interface is reached only through IDispatch and declares no members. COM identifies it
    /// by its GUID, so that value must not change.
    /// </summary>
    [ComImport]
    [Guid("0E2BC478-474A-46CA-8489-52543BD8DE17")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccBlcRpt
    {
    }

    /// <summary>
    /// ComImport together with CoClass lets callers write new comAccBlcRpt(); the runtime then
    /// creates a comAccBlcRptClass object and hands it back as this interface.
    /// </summary>
    [ComImport]
    [Guid("EE0272CE-D631-4E8E-9E92-EAD9B7823E98")]
    [CoClass(typeof(comAccBlcRptClass))]
    public interface comAccBlcRpt : _comAccBlcRpt, __comAccBlcRpt_Event
    {
    }

    public partial interface _comAccBlcRpt
    {
        string OLEConnectionString { get; set; }
        /// <summary>
        /// UserID, PositionID, EmployeeID and AccPeriodSpecID are all short, so only values from
        /// -32768 to 32767 can be passed.
        /// </summary>
        short UserID { get; set; }
        short PositionID { get; set; }
        short EmployeeID { get; set; }
        short AccPeriodSpecID { get; set; }
    }

    public partial class comAccBlcRptClass
    {
        /// <summary>
        /// These members are extern and have no body. Their names and types match the _comAccBlcRpt
        /// members above.
        /// </summary>
        public virtual extern string OLEConnectionString { get; set; }
        public virtual extern short UserID { get; set; }
        public virtual extern short PositionID { get; set; }
        public virtual extern short EmployeeID { get; set; }
        public virtual extern short AccPeriodSpecID { get; set; }
    }


    partial class __comAccBlcRpt_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comAccBlcRpt_EventProvider()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            // The lock is on the provider itself, so Cleanup cannot run at the same time as any
            // other code that locks this object.
            lock (this)
            {
                try
                {
                    // If no connection point is held, there is nothing to unadvise or release. The
                    // lock statement still lets go of the lock on this early return.
                    if (m_ConnectionPoint == null) return;
                    // Each sink helper's m_dwCookie identifies its own advise connection, and
                    // passing it to Unadvise disconnects that one sink.
                    foreach (__comAccBlcRpt_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // The connection point is released only after every sink has been unadvised.
                    // Any exception from either step is swallowed, so it never leaves the
                    // finalizer.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }
}
