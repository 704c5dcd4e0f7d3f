/*
 * Wraps a COM object's connection-point container so that one outgoing event interface can be
 * reached. The constructor keeps the container, Init looks up the connection point for a fixed
 * interface ID and creates an empty list for sink helpers, and Dispose runs the optional Cleanup
 * hook. The constructor must run before Init, because Init reads the stored container.
 */
#pragma warning disable 1591
namespace comAccountBlcDetailRpt {
    #region Component Event Wrapper Classes
    internal sealed partial class __comAccBlcDetRpt_EventProvider : __comAccBlcDetRpt_Event, System.IDisposable {
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Init creates this as an empty list, and it stays null until Init runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP;
            // These 16 bytes form the interface ID of the event interface whose connection point
            // is requested.
            System.Guid g = new System.Guid(new byte[] {
                                                              208,
                                                              10,
                                                              61,
                                                              164,
                                                              144,
                                                              195,
                                                              9,
                                                              64,
                                                              148,
                                                              125,
                                                              205,
                                                              202,
                                                              43,
                                                              105,
                                                              128,
                                                              127});
            // If the container has no connection point for this ID, the failing HRESULT surfaces
            // as an exception and the fields below are never set.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public __comAccBlcDetRpt_EventProvider(object pUnk) {
            // The cast throws InvalidCastException when the object doesn't expose
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pUnk));
        }
        
        public void Dispose() {
            // Cleanup is a partial method, so if no other part implements it this call does
            // nothing.
            this.Cleanup();
            System.GC.SuppressFinalize(this);
        }

        partial void Cleanup();
    }
    #endregion
}
#pragma warning restore 1591
