/*
 * Wraps a COM object's connection point container for event wiring: the constructor casts and
 * keeps the container, Init finds one connection point by a fixed GUID and starts an empty
 * sink-helper list, and Dispose runs finalization through reflection, then suppresses the
 * collector's own call.
 */
#pragma warning disable 1591

namespace comBoxPublicReceive
{
    using System.Reflection;
    using System.Runtime.InteropServices;

    internal sealed partial class __comBoxPublicRec_EventProvider : __comBoxPublicRec_Event, System.IDisposable
    {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            System.Guid g = new System.Guid(new byte[] { 151, 68, 35, 224, 69, 134, 5, 74, 183, 200, 149, 20, 23, 51, 76, 132 });
            // The GUID is passed by ref and the found connection point comes back through pCP.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public __comBoxPublicRec_EventProvider(object connectionPointContainer)
        {
            // The cast throws InvalidCastException if the object does not expose
            // IConnectionPointContainer; Init depends on this field being set.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
        }
        
        public void Dispose() // System.IDisposable.Dispose()
        {
            // MethodInfo.Invoke dispatches virtually, so any Finalize override on this type runs
            // here.
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Keeps the garbage collector from finalizing this object again after Dispose.
            System.GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
