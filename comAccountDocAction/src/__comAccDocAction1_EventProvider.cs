/*
 * Holds a COM connection point container and, in Init, finds the connection point for one event
 * interface identified by a GUID, storing it beside an empty list for sink helpers. The
 * constructor only stores the container, so Init must run before the connection point field is
 * set. Dispose runs Cleanup and then suppresses finalization.
 */
namespace comAccountDocAction
{
    
    
    internal sealed partial class __comAccDocAction1_EventProvider : __comAccDocAction1_Event, System.IDisposable
    {
        
        // Methods
        public __comAccDocAction1_EventProvider (object container)
        {
            // The cast throws InvalidCastException when the object does not implement
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
            return;
        }
        
        public void Dispose ()
        {
            Cleanup();
            // After Cleanup has run, the garbage collector is told not to finalize this object.
            System.GC.SuppressFinalize(this);
            return;
        }
        
        private void Init ()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid eventInterfaceId = new System.Guid(new byte[] { 67, 29, 52, 41, 38, 151, 44, 70, 148, 199, 106, 245, 133, 215, 218, 39 });
            // The lookup fails with a COM exception when the container offers no connection point
            // for this interface.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out connectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }
        
        
        // Fields
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}
