/*
 * Connects to one connection point of a COM object so that event sinks can be attached. The
 * constructor stores the object as its connection point container. Init then looks up the
 * connection point for a fixed interface id and creates the sink helper list. Dispose runs
 * Cleanup.
 */
namespace MineDor {
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class __pelrorixMineDor_EventProvider : __pelrorixMineDor_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Stays null until Init runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = default(System.Runtime.InteropServices.ComTypes.IConnectionPoint);
            // These sixteen bytes form the interface id that Init passes by ref to
            // FindConnectionPoint.
            System.Guid tmpIID = new System.Guid(new byte[] {
                        103,
                        104,
                        90,
                        203,
                        41,
                        65,
                        64,
                        75,
                        161,
                        187,
                        27,
                        238,
                        203,
                        37,
                        148,
                        20});
            // Throws a COMException if the container has no connection point for this id.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tmpConnectionPoint));
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public __pelrorixMineDor_EventProvider(object container_in) {
            // The cast throws InvalidCastException if the object does not support
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container_in));
        }
        
        public void Dispose() {
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
