// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comDistributeBill
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An event interface with no members; comDistBill inherits it, so the coclass interface
    /// carries no events.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comDistBill_Event
    {
    }

    /// <summary>
    /// A member-less IDispatch interface whose only information is its Guid, the interface
    /// identifier.
    /// </summary>
    [ComImport]
    [Guid("8ABC36A2-F183-4BC2-98E1-ED52A653B013")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comDistBill
    {
    }

    /// <summary>
    /// ComImport with CoClass lets C# write new comDistBill(), which creates a comDistBillClass.
    /// </summary>
    [ComImport]
    [Guid("356D54DE-9AD9-46B9-925C-07140016D083")]
    [CoClass(typeof(comDistBillClass))]
    public interface comDistBill : _comDistBill, __comDistBill_Event
    {
    }

    public partial interface _comDistBill
    {
        /// <summary>
        /// These properties carry no DispId attributes. Each must keep the same name and type in
        /// comDistBillClass below.
        /// </summary>
        string OLEConnectionString { get; set; }
        short UserID { get; set; }
        short PositionID { get; set; }
        short EmployeeID { get; set; }
    }

    public partial class comDistBillClass
    {
        public virtual extern string OLEConnectionString { get; set; }
        public virtual extern short UserID { get; set; }
        public virtual extern short PositionID { get; set; }
        public virtual extern short EmployeeID { get; set; }
    }


    partial class __comDistBill_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comDistBill_EventProvider()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            // lock(this) releases the monitor on every exit, including the early return and any
            // exception.
            lock (this)
            {
                try
                {
                    // Without a connection point there is nothing to unadvise, and the return
                    // leaves both the try and the lock.
                    if (m_ConnectionPoint == null) return;
                    foreach (__comDistBill_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }
}
