/*
 * Bridges a COM connection-point event source to .NET events. The constructor keeps the object as
 * a connection-point container, Init finds the connection point for one interface ID and starts an
 * empty sink-helper list, and Dispose unadvises each stored helper's cookie and then releases the
 * connection point. Dispose does nothing until Init has set the connection point.
 */
namespace comBoxReceiveCash
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using Runtime = System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential)]
    internal sealed partial class __comBoxReceiveCash1_EventProvider : __comBoxReceiveCash1_Event, IDisposable
    {
        private void Init()
        {
            Runtime.ComTypes.IConnectionPoint value = null;
            Guid riid = new Guid(new byte[] { 0x41, 0x36, 0x37, 0x6c, 0x98, 0x9a, 0x74, 0x43, 0xa5, 0x11, 100, 0xd3, 0x69, 150, 0xfd, 0x76 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out value);
            this.m_ConnectionPoint = (Runtime.ComTypes.IConnectionPoint) value;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public __comBoxReceiveCash1_EventProvider(object RCW)
        {
            // A direct cast, so an object lacking the container interface throws
            // InvalidCastException here.
            this.m_ConnectionPointContainer = (Runtime.ComTypes.IConnectionPointContainer) RCW;
        }

        public void Dispose()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__comBoxReceiveCash1_SinkHelper helper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }

        private Runtime.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private Runtime.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}


namespace comBoxReceiveCash
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Kept out of COM type export; handlers receive a code, an escrowed amount and device and
    /// error status values.
    /// </summary>
    [ComVisible(false)]
    public delegate void comBoxReceiveCash1_NextEventHandler(int code, double EscrowedAmount, int DeviceStatus, int ErrorStatus);
}
