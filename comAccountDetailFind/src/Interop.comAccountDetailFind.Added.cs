// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comAccountDetailFind
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Declares no members, so an object seen through it offers no events to subscribe to from C#;
    /// ComVisible(false) hides it from COM.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccDetailFind_Event
    {
    }

    /// <summary>
    /// An empty IDispatch interface known only by its Guid and hidden in the type library.
    /// </summary>
    [ComImport]
    [Guid("DF299B9D-F9C5-4CD2-A48D-0774FE599998")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccDetailFind
    {
    }

    /// <summary>
    /// CoClass lets new comAccDetailFind() in C# create comAccDetailFindClass and return it through
    /// this interface, which joins the property interface and the empty event interface.
    /// </summary>
    [ComImport]
    [Guid("ED94A243-DD31-4C2A-A1CB-D93E61294571")]
    [CoClass(typeof(comAccDetailFindClass))]
    public interface comAccDetailFind : _comAccDetailFind, __comAccDetailFind_Event
    {
    }

    public partial interface _comAccDetailFind
    {
        /// <summary>
        /// Fourteen properties with DispIds 1745027072 (EmployeeID) to 1745027085 (DataSource); the
        /// class below must repeat each id and type.
        /// </summary>
        [DispId(1745027085)]
        object DataSource { get; set; }
        [DispId(1745027084)]
        object UserName { get; set; }
        [DispId(1745027083)]
        string OLEConnectionString { get; set; }
        [DispId(1745027082)]
        bool RefreshAlarm { get; set; }
        /// <summary>
        /// SumDebit and SumCredit are decimal, and LoColor and HiColor unsigned 32-bit; changing a
        /// type here changes how the value is marshaled to the COM object.
        /// </summary>
        [DispId(1745027081)]
        decimal SumDebit { get; set; }
        [DispId(1745027080)]
        decimal SumCredit { get; set; }
        [DispId(1745027079)]
        uint LoColor { get; set; }
        [DispId(1745027078)]
        uint HiColor { get; set; }
        [DispId(1745027077)]
        string PassWord { get; set; }
        [DispId(1745027076)]
        short UserID { get; set; }
        [DispId(1745027075)]
        string QueryString { get; set; }
        [DispId(1745027074)]
        short AccPeriodSpecID { get; set; }
        [DispId(1745027073)]
        short PositionID { get; set; }
        /// <summary>
        /// EmployeeID is a 32-bit int here, while UserID and PositionID stay short, so their limits
        /// differ.
        /// </summary>
        [DispId(1745027072)]
        int EmployeeID { get; set; }
    }

    public partial class comAccDetailFindClass
    {
        /// <summary>
        /// Each extern property repeats the interface's DispId and type, so both name the same COM
        /// member.
        /// </summary>
        [DispId(1745027085)]
        public virtual extern object DataSource { get; set; }
        [DispId(1745027084)]
        public virtual extern object UserName { get; set; }
        [DispId(1745027083)]
        public virtual extern string OLEConnectionString { get; set; }
        [DispId(1745027082)]
        public virtual extern bool RefreshAlarm { get; set; }
        [DispId(1745027081)]
        public virtual extern decimal SumDebit { get; set; }
        [DispId(1745027080)]
        public virtual extern decimal SumCredit { get; set; }
        [DispId(1745027079)]
        public virtual extern uint LoColor { get; set; }
        [DispId(1745027078)]
        public virtual extern uint HiColor { get; set; }
        [DispId(1745027077)]
        public virtual extern string PassWord { get; set; }
        [DispId(1745027076)]
        public virtual extern short UserID { get; set; }
        [DispId(1745027075)]
        public virtual extern string QueryString { get; set; }
        [DispId(1745027074)]
        public virtual extern short AccPeriodSpecID { get; set; }
        [DispId(1745027073)]
        public virtual extern short PositionID { get; set; }
        [DispId(1745027072)]
        public virtual extern int EmployeeID { get; set; }
    }


    partial class __comAccDetailFind_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comAccDetailFind_EventProvider()
        {
            // An exception escaping a finalizer ends the process, which is why Cleanup catches
            // everything.
            Cleanup();
        }

        private void Cleanup()
        {
            lock (this)
            {
                try
                {
                    // Returning inside the lock still releases the monitor; with no connection
                    // point there is nothing to detach.
                    if (m_ConnectionPoint == null) return;
                    // Each helper's cookie names one connection; any exception here ends the loop,
                    // skips the release and is dropped by the catch.
                    foreach (__comAccDetailFind_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }
}
