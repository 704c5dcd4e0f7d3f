/*
 * Wraps a COM object as a connection-point container. Init finds one connection point by a fixed
 * interface ID and starts an empty sink-helper list; both fields stay null until Init runs.
 */
namespace comBoxPayFind
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    sealed internal partial class __comBoxPayFind1_EventProvider : __comBoxPayFind1_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            IConnectionPoint tmp;
            Guid g = new Guid(new byte[] { 170, 133, 207, 107, 38, 25, 148, 77, 131, 89, 92, 234, 78, 70, 97, 34 });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            m_ConnectionPoint = (IConnectionPoint) tmp;
            m_aEventSinkHelpers = new ArrayList();
        }


        public __comBoxPayFind1_EventProvider(Object container)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer) container;        
        }
        public void Dispose()
        {
            Cleanup();
            // Cleanup has already run at this point, so finalization is skipped.
            GC.SuppressFinalize(this);
        }
    }
}
