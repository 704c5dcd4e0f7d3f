namespace comAccountDocFind {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Event provider for the __comAccountDocFind1_Event source interface
    /// </summary>
    internal sealed partial class __comAccountDocFind1_EventProvider : global::comAccountDocFind.__comAccountDocFind1_Event, System.IDisposable {
        
        // Local Reference to the ConnectionPointContainer object
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        // ArratList of Active Event Sink
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Internal member that keep the active connection point for this connectable object
        private IConnectionPoint m_ConnectionPoint;

        // Initialization. Find the connection point for the event interface
        // in the IConnectionPointContainer.
        private void Init() {
            IConnectionPoint tmp_ConnectionPoint = null;
            // This GUID names the event source interface whose connection point is requested from
            // the container.
            Guid tmp_riid = new Guid(0x3CBE218D, (ushort)0x29CD, (ushort)0x4621, (byte)0xA1, (byte)0x7C, (byte)0x98, (byte)0x76, (byte)0x3A, (byte)0xE1, (byte)0x1A, (byte)0xDB);
            // A failed lookup surfaces as an exception, leaving the sink list unset.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_riid, out tmp_ConnectionPoint);
            m_ConnectionPoint = ((IConnectionPoint)(tmp_ConnectionPoint));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public __comAccountDocFind1_EventProvider(object container) {
            // The cast throws if the object is not a connection point container; the connection
            // point lookup is deferred to Init.
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }

        // To be called when the sink are no longer needed 
        public void Dispose() {
            Cleanup();
            // Cleanup has already run, so the finalizer need not run again.
            System.GC.SuppressFinalize(this);
        }
    }
}
