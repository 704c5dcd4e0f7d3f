/*
 * Wraps a COM object's connection point container: the constructor keeps the container, Init looks
 * up the connection point for one fixed interface ID and starts an empty sink-helper list, and
 * Dispose only suppresses finalization.
 */
namespace BrariBex {
    
    
    internal sealed class __AtashFormGen_EventProvider : __AtashFormGen_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Relies on m_ConnectionPointContainer, so it can run only after the constructor has
        /// stored it.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint local = null;
            System.Guid riid = new System.Guid(new byte[] {
                        69,
                        202,
                        177,
                        21,
                        194,
                        5,
                        255,
                        65,
                        154,
                        219,
                        55,
                        114,
                        80,
                        239,
                        236,
                        164});
            // The interface ID is passed by reference, and the matching connection point comes
            // back through local.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out local);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(local));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public __AtashFormGen_EventProvider(object o) {
            // The cast throws InvalidCastException if o does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(o));
        }
        
        public void Dispose() {
            // Nothing is released or unadvised here.
            System.GC.SuppressFinalize(this);
        }
    }
}
