/*
 * Lets managed code reach the events of a COM object through its connection point. The constructor
 * keeps the object as a connection-point container, and Init uses that container to look up one
 * connection point and start an empty list of sink helpers.
 */
namespace GreenTRPVehicle
{
    
    internal sealed partial class __GrnTRPVehicle_EventProvider : __GrnTRPVehicle_Event, System.IDisposable
    {
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Sixteen bytes form the event interface identifier.
            System.Guid tmp = new System.Guid(new byte[] {
                        189,
                        82,
                        81,
                        222,
                        85,
                        65,
                        216,
                        66,
                        161,
                        161,
                        230,
                        158,
                        40,
                        87,
                        182,
                        92});
            // A failing HRESULT here becomes an exception, so the sink list below stays
            // unassigned.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        public __GrnTRPVehicle_EventProvider(object obj)
        {
            // The cast throws InvalidCastException if the object lacks IConnectionPointContainer;
            // Init depends on this field being set.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
        }

        public void Dispose()
        {
            Cleanup();
            // Finalization is skipped once Cleanup has already run.
            System.GC.SuppressFinalize(this);
        }
    }
}
