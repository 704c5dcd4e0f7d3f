/*
 * Holds a COM object's connection-point container. Init looks up one connection point by a fixed
 * interface id and starts an empty list for event sink helpers. Dispose runs Cleanup and then
 * suppresses finalization.
 */
namespace comAccountDetailReport
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class __comAccDetailRpt_EventProvider : __comAccDetailRpt_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint ppcp = null;
            Guid riid = new Guid(new byte[] { 0x76, 0x70, 0x99, 0xa1, 0x1c, 4, 0xc5, 0x40, 0x8f, 0x2f, 0xec, 0x4f, 0xd9, 0xcb, 0x79, 0x4b });
            // The connection point comes back through the out parameter and then replaces the
            // stored one.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppcp);
            this.m_ConnectionPoint = ppcp;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public __comAccDetailRpt_EventProvider(object RCWObj)
        {
            // The cast throws InvalidCastException when the object lacks
            // IConnectionPointContainer; Init needs this field set.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObj;
        }

        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
