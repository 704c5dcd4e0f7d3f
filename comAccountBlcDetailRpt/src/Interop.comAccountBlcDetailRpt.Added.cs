// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comAccountBlcDetailRpt
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccBlcDetRpt_Event
    {
    }

    /// <summary>
    /// An empty IDispatch interface known only by its Guid and hidden in the type library.
    /// </summary>
    [ComImport]
    [Guid("A43D0AD0-C390-4009-947D-CDCA2B69807F")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccBlcDetRpt
    {
    }

    public partial interface _comAccBlcDetRpt
    {
        /// <summary>
        /// The class declares the same five properties with the same types, and the two lists must
        /// keep matching.
        /// </summary>
        string OLEConnectionString { get; set; }
        short UserID { get; set; }
        short PositionID { get; set; }
        short EmployeeID { get; set; }
        short AccPeriodSpecID { get; set; }
    }

    public partial class comAccBlcDetRptClass
    {
        public virtual extern string OLEConnectionString { get; set; }
        public virtual extern short UserID { get; set; }
        public virtual extern short PositionID { get; set; }
        public virtual extern short EmployeeID { get; set; }
        public virtual extern short AccPeriodSpecID { get; set; }
    }


    partial class __comAccBlcDetRpt_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comAccBlcDetRpt_EventProvider()
        {
            Cleanup();
        }

        /// <summary>
        /// As a partial method it is private and returns void, and here the finalizer above is its
        /// caller.
        /// </summary>
        partial void Cleanup()
        {
            lock (this)
            {
                try
                {
                    // With no connection point there is nothing to unadvise or release, and
                    // returning inside the lock still releases the monitor.
                    if (m_ConnectionPoint == null) return;
                    // Unadvise uses each helper's cookie; any exception, including one from the
                    // loop itself, is dropped by the catch so the finalizer never throws.
                    foreach (__comAccBlcDetRpt_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }
}
