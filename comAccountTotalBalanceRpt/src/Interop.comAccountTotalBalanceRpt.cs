/*
 * Hooks managed code up to a COM object's outgoing events. The constructor casts the wrapped
 * object to a connection point container. Init then looks up the connection point for one event
 * interface and creates the sink helper list. Dispose runs Cleanup and then suppresses
 * finalization.
 */
namespace comAccountTotalBalanceRpt
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    internal sealed partial class __comAccBlcRpt_EventProvider : __comAccBlcRpt_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint point = null;
            Guid riid = new Guid(new byte[] { 120, 0xc4, 0x2b, 14, 0x4a, 0x47, 0xca, 70, 0x84, 0x89, 0x52, 0x54, 0x3b, 0xd8, 0xde, 0x17 });
            // The container reports an error if it has no connection point for this interface.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) point;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public __comAccBlcRpt_EventProvider(object RCWObject)
        {
            // If the object is not a connection point container, this cast throws. Init is not
            // called here, so the connection point and the helper list stay null until it runs.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RCWObject;
        }

        public void Dispose()
        {
            this.Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
