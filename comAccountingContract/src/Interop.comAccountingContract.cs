/*
 * Wraps a COM object as a connection point container and looks up one event connection point on
 * it, identified by a fixed interface GUID. The constructor only stores the container; Init then
 * sets the connection point and an empty sink-helper list, so both stay null until Init has run.
 */
namespace comAccountingContract {
    internal sealed partial class __comAccContract_EventProvider : __comAccContract_Event, System.IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] {88, 174, 232, 247, 244, 7, 237, 76, 190, 250, 116, 82, 142, 123, 89, 191});
            // Lookup fails if the container does not expose this interface's connection point.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public __comAccContract_EventProvider(object _arg1) {
            // A non-null argument that does not implement IConnectionPointContainer throws
            // InvalidCastException here.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(_arg1));
        }
        
        public void Dispose() {
            // Runs the finalizer through reflection, then suppresses the garbage collector's own
            // finalization call so that cleanup does not run twice.
            typeof(__comAccContract_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
