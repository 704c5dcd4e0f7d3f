/*
 * Connects managed event subscribers to a COM object's outgoing event interface through COM
 * connection points. The constructor only stores the object as an IConnectionPointContainer; Init
 * later finds the connection point for one fixed interface GUID and creates the sink helper list.
 */
#pragma warning disable 1591

namespace comPurchaseInvoice
{
    internal sealed partial class __comPCHInvoice_EventProvider : __comPCHInvoice_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            // The interface GUID is built from its 16 raw bytes and held in a local because
            // FindConnectionPoint takes it by ref.
            System.Guid g = new System.Guid(new byte[] {
                    160,
                    215,
                    187,
                    253,
                    114,
                    100,
                    97,
                    77,
                    169,
                    173,
                    69,
                    163,
                    130,
                    55,
                    208,
                    187});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmp));
            // The list is created only here, so it stays null until Init runs.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public __comPCHInvoice_EventProvider(object a)
        {
            // The cast throws InvalidCastException if the object is not a connection point
            // container.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(a));
        }
        public void Dispose()
        {
            this.Cleanup();
            // Tells the runtime not to finalize this instance once Cleanup has run.
            System.GC.SuppressFinalize(this);
        }
    }
}
