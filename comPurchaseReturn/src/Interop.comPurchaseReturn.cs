/*
 * Connects to a COM object's events: the constructor keeps the object as a connection-point
 * container, and Init finds the connection point for the event interface with the given identifier
 * and starts an empty list of sink helpers. Init depends on the container being set first. Dispose
 * runs Cleanup, then stops finalization.
 */
#pragma warning disable 1591

namespace comPurchaseReturn
{
    using System;
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class __comPurchaseReturn1_EventProvider : __comPurchaseReturn1_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer = null;
        private System.Collections.ArrayList m_aEventSinkHelpers = null;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            Guid IID__comPurchaseReturn1_Event = new System.Guid(new byte[] {0x9d, 0xBA, 0XBB, 0x80, 0x8b, 0x1c, 0xee, 0x4e, 0x94, 0xd2, 0xc8, 0x0e, 0xBB, 0x02, 0x91, 0x86});
            m_ConnectionPointContainer.FindConnectionPoint(ref IID__comPurchaseReturn1_Event, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // Created here, not at declaration, so the list exists only after a connection point
            // is found.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public __comPurchaseReturn1_EventProvider(object pUnk)
        {
            // A null object is stored as null, so Init would later fail.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pUnk));
        }
        
        public void Dispose()
        {
            Cleanup();
            // Called after Cleanup, so finalization is skipped only once Cleanup has run.
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
