/*
 * Bridges a COM object's connection-point events to .NET delegates for the CreateNewRelationship
 * and ShowRelationships events. The constructor keeps the object's IConnectionPointContainer. The
 * first add_ call runs Init, which looks up one connection point and creates the sink list. Every
 * add_ call advises a new __comSaleAssign_SinkHelper that holds the handler and its cookie. Each
 * remove_ call unadvises the first matching helper, and once the last helper is gone it releases
 * the connection point so a later add_ starts over. All four accessors lock on this instance, so
 * subscription changes from different threads are serialized.
 */
namespace comSaleAssignment {
    
    
    /// <summary>
    ///Event provider that will implement all of the custom event interfaces that the type implements
    ///</summary>
    internal sealed partial class __comSaleAssign_EventProvider : __comSaleAssign_Event, System.IDisposable {
        
        // Private Connection point, Cookie, Sink and ConnectionPointContainer object to implement client sinks
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one __comSaleAssign_SinkHelper per add_ call, in subscription order; it is null
        /// before the first add_ and again after the last remove_.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet initialized or fully released; add_ tests it to decide whether Init
        /// must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Must run with the lock held and only while m_ConnectionPoint is null, because it
        /// replaces the list and would drop any existing helpers.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // Interface ID of the outgoing event interface whose connection point is requested
            // from the container.
            System.Guid tmpIID = new System.Guid(new byte[] {151, 127, 43, 165, 143, 185, 28, 73, 138, 159, 155, 54, 180, 232, 228, 64});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            // A new, empty list is created on every Init, so a re-initialized provider starts with
            // no helpers.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Add a CreateNewRelationshipEventHandler delegate to the list of subsribers
        ///</summary>
        public void add_CreateNewRelationship(__comSaleAssign_CreateNewRelationshipEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                // Connects lazily on the first subscription, or on the first one after every
                // handler was removed.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __comSaleAssign_SinkHelper eventSinkHelper = new __comSaleAssign_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as a sink with the COM object and returns the cookie
                // that Unadvise later needs to disconnect exactly this helper.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // Only this event's delegate field is set, so each helper answers for one handler;
                // adding the same handler twice creates two helpers and two advisories.
                eventSinkHelper.m_CreateNewRelationshipDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Remove a CreateNewRelationshipEventHandler delegate from the list of subsribers
        ///</summary>
        public void remove_CreateNewRelationship(__comSaleAssign_CreateNewRelationshipEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing was subscribed or everything was already removed, so
                // the call does nothing.
                if ((m_aEventSinkHelpers != null)) {
                    int mCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < mCount); i = (i + 1)) {
                        __comSaleAssign_SinkHelper tmpEventSinkHelper = ((__comSaleAssign_SinkHelper)(((__comSaleAssign_SinkHelper)(m_aEventSinkHelpers[i]))));
                        // Helpers created by add_ShowRelationships have a null field here and are
                        // skipped; only the first equal delegate is removed.
                        if (((tmpEventSinkHelper.m_CreateNewRelationshipDelegate != null) 
                                    && tmpEventSinkHelper.m_CreateNewRelationshipDelegate.Equals(eventHandler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            // mCount is the count before removal: with 3 helpers it is 3, so the
                            // connection stays; with 1 helper it is 1, so the removed helper was
                            // the last one, the connection point is released and both fields are
                            // reset, and the next add_ calls Init again.
                            if ((mCount > 1)) {
                                break;
                            }
                            else {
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
        ///Add a ShowRelationshipsEventHandler delegate to the list of subsribers
        ///</summary>
        public void add_ShowRelationships(__comSaleAssign_ShowRelationshipsEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __comSaleAssign_SinkHelper eventSinkHelper = new __comSaleAssign_SinkHelper();
                int cookie = 0;
                // Same sequence as add_CreateNewRelationship, but the helper's ShowRelationships
                // delegate field is filled instead.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ShowRelationshipsDelegate = eventHandler;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Remove a ShowRelationshipsEventHandler delegate from the list of subsribers
        ///</summary>
        public void remove_ShowRelationships(__comSaleAssign_ShowRelationshipsEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int mCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < mCount); i = (i + 1)) {
                        __comSaleAssign_SinkHelper tmpEventSinkHelper = ((__comSaleAssign_SinkHelper)(((__comSaleAssign_SinkHelper)(m_aEventSinkHelpers[i]))));
                        // Mirrors the CreateNewRelationship search, matching only helpers that
                        // carry a ShowRelationships delegate.
                        if (((tmpEventSinkHelper.m_ShowRelationshipsDelegate != null) 
                                    && tmpEventSinkHelper.m_ShowRelationshipsDelegate.Equals(eventHandler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            if ((mCount > 1)) {
                                break;
                            }
                            else {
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
        /// The cast throws if obj does not expose IConnectionPointContainer; no connection is made
        /// until the first add_ call.
        /// </summary>
        public __comSaleAssign_EventProvider(object obj) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(obj));
        }
        
        /// <summary>
        /// Hands sink cleanup to ReleaseEventSinks, then tells the garbage collector not to run a
        /// finalizer for this instance.
        /// </summary>
        public void Dispose() {
            ReleaseEventSinks();
            System.GC.SuppressFinalize(this);
        }
    }
}
