/*
 * Links managed event handling to a COM object's connection point. The constructor stores the
 * object as a connection point container. Init must run after the constructor because it uses that
 * container to find one connection point by GUID and to create an empty helper list. Dispose calls
 * Cleanup and then suppresses finalization.
 */
namespace comFinalizeAcccountDoc {
    internal sealed partial class __comFinalAccDoc_EventProvider : __comFinalAccDoc_Event, System.IDisposable {

        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {

            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPoint = null;
            System.Guid tmpGuid = new System.Guid(new byte[] { 0x5a, 0xe6, 0x54, 0x27, 0x2b, 0xe7, 0xfd, 0x49, 0x83, 0x8e, 0x1b, 0xd, 0xb4, 0xc6, 0x7, 0xca });
            // The GUID is built from a fixed byte array. The located point is kept for later use.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pCPoint);
            m_ConnectionPoint = pCPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public __comFinalAccDoc_EventProvider(System.Object connectionPointContainer) {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }

        public void Dispose() {
            Cleanup();
            System.GC.SuppressFinalize(this);
        }

    }
}
