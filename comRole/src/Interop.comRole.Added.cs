// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comRole
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comRol1_Event
    {
    }

    [ComImport]
    [Guid("580E0B4E-0EB8-4571-A0CD-2BC079E502BD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comRol1
    {
    }

    /// <summary>
    /// With CoClass on a ComImport interface, C# lets code write new comRol1() and get a
    /// comRol1Class. The interface joins the property interface _comRol1 with the event interface
    /// __comRol1_Event, which declares no events here.
    /// </summary>
    [ComImport]
    [Guid("13D38CA9-0E3A-469A-A54D-5840E71E83FF")]
    [CoClass(typeof(comRol1Class))]
    public interface comRol1 : _comRol1, __comRol1_Event
    {
    }

    public partial interface _comRol1
    {
        /// <summary>
        /// The eight properties take DispIds that fall by one, from DataSource down to
        /// System_ID_List. comRol1Class repeats each value on its same-named property, so a change
        /// here must be made there too.
        /// </summary>
        [DispId(1745027079)]
        string DataSource { get; set; }
        [DispId(1745027078)]
        string UserName { get; set; }
        [DispId(1745027077)]
        object IsInvoice { get; set; }
        [DispId(1745027076)]
        string OLEConnectionString { get; set; }
        [DispId(1745027075)]
        short UserID { get; set; }
        [DispId(1745027074)]
        short PositionID { get; set; }
        [DispId(1745027073)]
        short EmployeeID { get; set; }
        [DispId(1745027072)]
        string System_ID_List { get; set; }
    }

    public partial class comRol1Class
    {
        [DispId(1745027079)]
        public virtual extern string DataSource { get; set; }
        [DispId(1745027078)]
        public virtual extern string UserName { get; set; }
        [DispId(1745027077)]
        public virtual extern object IsInvoice { get; set; }
        [DispId(1745027076)]
        public virtual extern string OLEConnectionString { get; set; }
        [DispId(1745027075)]
        public virtual extern short UserID { get; set; }
        [DispId(1745027074)]
        public virtual extern short PositionID { get; set; }
        [DispId(1745027073)]
        public virtual extern short EmployeeID { get; set; }
        [DispId(1745027072)]
        public virtual extern string System_ID_List { get; set; }
    }


    partial class __comRol1_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__comRol1_EventProvider()
        {
            Cleanup();
        }

        /// <summary>
        /// Under the provider's own monitor, unadvises each sink helper by the cookie it holds,
        /// then releases the connection point. The release comes last because each Unadvise is a
        /// call on that object.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                // Any exception from Unadvise or the release is dropped, since it would otherwise
                // escape the finalizer that calls this method.
                try
                {
                    // With no connection point there is nothing to unadvise or release, and
                    // returning inside lock still frees the monitor.
                    if (m_ConnectionPoint == null) return;
                    foreach (__comRol1_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }
}
