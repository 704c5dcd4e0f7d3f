// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace WelbeRio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This event interface has no members, so PELRORIXWelbeRio gains no events through it.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __PELRORIXWelbeRio_Event
    {
    }

    [ComImport]
    [Guid("843D9BD4-6F4B-4784-A856-031434B6E1EE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __PELRORIXWelbeRio
    {
    }

    /// <summary>
    /// CoClass lets new PELRORIXWelbeRio() create a PELRORIXWelbeRioClass, which joins the default
    /// interface and the event interface.
    /// </summary>
    [ComImport]
    [Guid("F9744D6D-8D44-4C6D-A8B3-92BBCBDFAC1A")]
    [CoClass(typeof(PELRORIXWelbeRioClass))]
    public interface PELRORIXWelbeRio : _PELRORIXWelbeRio, __PELRORIXWelbeRio_Event
    {
    }

    public partial interface _PELRORIXWelbeRio
    {
        string OLEConnectionString { get; set; }
        /// <summary>
        /// UserID is a short here, so callers can pass only values in the Int16 range.
        /// </summary>
        short UserID { get; set; }
    }

    public partial class PELRORIXWelbeRioClass
    {
        public virtual extern string OLEConnectionString { get; set; }
        public virtual extern short UserID { get; set; }
    }


    partial class __PELRORIXWelbeRio_EventProvider
    {
        /// <summary>The provider's finalizer: unadvises every sink and releases the connection point.</summary>
        ~__PELRORIXWelbeRio_EventProvider()
        {
            Cleanup();
        }

        /// <summary>
        /// Unadvises each sink by the cookie it got when advised, then releases the connection
        /// point once.
        /// </summary>
        private void Cleanup()
        {
            lock (this)
            {
                // Any exception is swallowed, since one escaping a finalizer would end the
                // process; it also ends the loop at the sink that failed.
                try
                {
                    // With no connection point there is nothing to unadvise or release.
                    if (m_ConnectionPoint == null) return;
                    foreach (__PELRORIXWelbeRio_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
                catch (Exception) { }
            }
        }
    }
}
