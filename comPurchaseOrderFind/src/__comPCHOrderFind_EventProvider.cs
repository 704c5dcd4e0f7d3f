/*
 * Connects managed handlers to a COM object's outgoing event interface. The constructor stores the
 * object's connection point container. Init then looks up the connection point for one fixed
 * interface ID and creates an empty list for event sink helpers. Until Init runs, both of those
 * fields stay null. Dispose runs Cleanup and then suppresses finalization.
 */
namespace comPurchaseOrderFind {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    internal sealed partial class __comPCHOrderFind_EventProvider : __comPCHOrderFind_Event, System.IDisposable {
        
        /// <summary>
        /// Saved connection point container
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// List of event sink helpers
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Reference to underlying sink interface of event object
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            IConnectionPoint pCP = null;
            // The 16 bytes form the interface ID of the event interface whose connection point is
            // requested.
            Guid g = new System.Guid(new byte[] {
                        12,
                        68,
                        201,
                        249,
                        22,
                        224,
                        14,
                        68,
                        143,
                        69,
                        128,
                        151,
                        210,
                        18,
                        198,
                        194});
            // The ID goes by ref because the COM signature declares it that way; the matching
            // connection point comes back through pCP.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP) ;
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }
        
        public __comPCHOrderFind_EventProvider(object pContainer) {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer. A null argument is stored as null.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
            return;
        }
        
        public void Dispose() {
            this.Cleanup();
            // Cleanup has already run above, so this keeps the garbage collector from running it
            // a second time.
            System.GC.SuppressFinalize(this);
            return;
        }
    }
}
