/*
 * Routes COM connection-point events to .NET handlers. Each add_ method finds the connection point
 * on the wrapped container through Init when none is held yet. It then creates a sink helper that
 * holds the handler, advises it, and keeps it in a shared list with its cookie. Each remove_
 * method finds the first sink whose delegate for that event equals the handler and unadvises it by
 * its cookie. When that sink was the last one, it releases the connection point so a later add
 * starts again with Init. Both events share one list and one connection point, and every add and
 * remove runs under a lock on this instance.
 */
namespace comDistributionReturn {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    internal sealed partial class __comDistRtn_EventProvider : __comDistRtn_Event, System.IDisposable {
        /// <summary>
        /// Set only by the constructor; Init looks up the connection point on it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, for both events; null before the first add and
        /// again after the last sink is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add, and reset to null when the last sink is removed, which is what
        /// makes the next add call Init again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init() {
            IConnectionPoint cp = null;
            // These sixteen bytes form the Guid handed to FindConnectionPoint by reference.
            Guid g = new System.Guid(new byte[] {  
                                                     177,  
                                                     182,  
                                                     86,  
                                                     21,  
                                                     246,  
                                                     172,  
                                                     193,  
                                                     77,  
                                                     130,  
                                                     238,  
                                                     167,  
                                                     121,  
                                                     95,  
                                                     229,  
                                                     70,  
                                                     77});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out cp);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(cp));
            m_aEventSinkHelpers = new ArrayList();
        }
        
        public void add_CreateNewRelationship(__comDistRtn_CreateNewRelationshipEventHandler handler) {
            // Locking on this instance serializes adds and removes, so Init runs at most once per
            // cycle and the list is never changed concurrently.
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // Every handler gets its own sink and its own Advise cookie, even the same handler
                // added twice; the sink's other delegate field stays null.
                __comDistRtn_SinkHelper eventSink = new __comDistRtn_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                // The cookie is kept on the sink because Unadvise in the remove_ methods needs it.
                // If Advise throws, the sink is never added to the list.
                eventSink.m_dwCookie = cookie;
                eventSink.m_CreateNewRelationshipDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_CreateNewRelationship(__comDistRtn_CreateNewRelationshipEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null when nothing was ever added or after the last sink was removed,
                // so removal is then a no-op.
                if ((m_aEventSinkHelpers != null)) {
                    // The count is read before RemoveAt, so a value of 1 means the list held only
                    // the sink being removed. The break right after removal keeps the shifted
                    // indexes from mattering.
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < limit); index = (index + 1)) {
                        __comDistRtn_SinkHelper eventSink = ((__comDistRtn_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The null check skips sinks created for the other event. Delegate.Equals
                        // matches the same target and method, so a null or unknown handler removes
                        // nothing.
                        if (((eventSink.m_CreateNewRelationshipDelegate != null) 
                                    && ((((System.Delegate)(eventSink.m_CreateNewRelationshipDelegate))).Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            // Example: with one sink per event, removing the first sink sees a
                            // count of 2 and keeps the connection point. Removing the second sees
                            // 1, releases the connection point and clears both fields.
                            if ((limit == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void add_ShowRelationships(__comDistRtn_ShowRelationshipsEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __comDistRtn_SinkHelper eventSink = new __comDistRtn_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_ShowRelationshipsDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void remove_ShowRelationships(__comDistRtn_ShowRelationshipsEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int limit = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < limit); index = (index + 1)) {
                        __comDistRtn_SinkHelper eventSink = ((__comDistRtn_SinkHelper)(m_aEventSinkHelpers[index]));
                        // This loop mirrors remove_CreateNewRelationship but matches on the
                        // ShowRelationships delegate, so only sinks added through
                        // add_ShowRelationships can be removed here.
                        if (((eventSink.m_ShowRelationshipsDelegate != null) 
                                    && ((((System.Delegate)(eventSink.m_ShowRelationshipsDelegate))).Equals(handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                            if ((limit == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer. No connection point is looked up until the first add.
        /// </summary>
        public __comDistRtn_EventProvider(object objectToConvert) {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(objectToConvert));
        }
        
        /// <summary>
        /// Cleanup runs first; SuppressFinalize then stops the finalizer from running for this
        /// instance.
        /// </summary>
        public void Dispose() {
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
