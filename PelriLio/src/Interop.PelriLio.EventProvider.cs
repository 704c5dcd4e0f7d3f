/*
 * Wraps a COM object that acts as a connection-point container and binds to the connection point
 * for one event interface, named by a fixed GUID. The constructor only stores the container, and
 * Init then looks up the point and creates the sink-helper list. Until Init runs, both of those
 * fields are null. Dispose runs Cleanup and then stops finalization.
 */
namespace PelriLio
{
    using System;
    
    
    internal sealed partial class __pelrorixPOrder_EventProvider : __pelrorixPOrder_Event, System.IDisposable
    {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Stays null until Init runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid tmp = new System.Guid(new byte[] {
                        195,
                        237,
                        20,
                        175,
                        148,
                        46,
                        6,
                        77,
                        148,
                        78,
                        146,
                        185,
                        171,
                        225,
                        169,
                        7});
            // A failing HRESULT here raises an exception, so the connection point and the list
            // stay unset.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public __pelrorixPOrder_EventProvider(object source)
        {
            // Throws InvalidCastException if source does not implement IConnectionPointContainer.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(source));
        }
        
        public void Dispose()
        {
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
