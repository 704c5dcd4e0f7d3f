/*
 * Provides an event source for a COM object through its connection point container. The
 * constructor only stores the object as that container. Init then looks up a single connection
 * point by a fixed interface identifier and starts an empty list of sink helpers.
 */
namespace comEmployee
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Supporting class for __comEmployee1_Event
    /// </summary>
    internal sealed class __comEmployee1_EventProvider : __comEmployee1_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set in the constructor by a direct cast, so an object without this interface throws
        /// InvalidCastException there.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Built from a 16-byte array, this identifier selects which outgoing interface the
            // container is asked for.
            System.Guid g0 = new System.Guid(new byte[] {250,135,90,243,162,154,114,68,189,53,117,104,55,35,252,78});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g0, out pConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
            // The sink helper list is created here rather than at the field, so it exists only
            // after Init runs.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public __comEmployee1_EventProvider(object pUnk)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pUnk));
        }
        
        public void Dispose()
        {
            // Only finalization is suppressed here; the stored references are left as they are.
            System.GC.SuppressFinalize(this);
        }
    }
}
