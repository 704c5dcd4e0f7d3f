/*
 * Holds a COM connection point container and, when initialized, looks up one connection point by a
 * fixed interface identifier and creates an empty list for event sink helpers. The constructor
 * only stores the container, so the connection point and list stay null until Init runs. Dispose
 * runs Cleanup and then stops finalization.
 */
namespace comPosition {
    
    
    public interface __comPosition1_Event {
    }
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal sealed partial class __comPosition1_EventProvider : __comPosition1_Event, System.IDisposable {
        
        /// <summary>
        /// A cast in the constructor sets this, throwing InvalidCastException if the object lacks
        /// IConnectionPointContainer.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The Guid constructor requires exactly sixteen bytes and throws ArgumentException
            // otherwise.
            System.Guid g = new System.Guid(new byte[] {
                        181,
                        248,
                        198,
                        151,
                        88,
                        55,
                        49,
                        65,
                        176,
                        210,
                        153,
                        38,
                        179,
                        10,
                        219,
                        110});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            // Each Init call replaces the list, dropping any helpers held before.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public __comPosition1_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        public void Dispose() {
            Cleanup();
            // Finalization is skipped because Cleanup has already run.
            System.GC.SuppressFinalize(this);
        }
    }
}
