/*
 * Connects a COM object's outgoing event interface to .NET: the constructor keeps the object as a
 * connection point container, Init finds that interface's connection point and makes a list for
 * sink helpers, and Dispose runs Cleanup then suppresses finalization.
 */
namespace comDistributeBill
{
    internal sealed partial class __comDistBill_EventProvider : __comDistBill_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Interface ID of the event interface whose connection point is requested.
            System.Guid g = new System.Guid(new byte[] { 162, 54, 188, 138, 131, 241, 194, 75, 152, 225, 237, 82, 166, 83, 176, 19 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public __comDistBill_EventProvider(object container)
        {
            // Throws InvalidCastException if the object does not implement
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        public void Dispose()
        {
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
