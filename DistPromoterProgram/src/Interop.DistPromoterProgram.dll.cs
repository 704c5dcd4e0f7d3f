/*
 * Adapts a COM connection point to .NET event subscriptions for two events, CreateNewRelationship
 * and ShowRelationships. The constructor only stores the container, and the first add call runs
 * Init to find the connection point. Each add advises a new sink helper and keeps its cookie in a
 * shared list. Each remove unadvises the matching helper and, once no helpers remain, releases the
 * connection point so a later add starts over. Every member that touches the shared state locks on
 * the instance, and the finalizer and Dispose unadvise any sinks still registered.
 */
namespace DistPromoterProgram {
    
    
    /// <summary>
    ///Fuente de eventos auxiliar __DistPromoterProg
    ///</summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal sealed partial class __DistPromoterProg_EventProvider : __DistPromoterProg_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and kept so Init can run again after the last sink is
        /// removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per subscription; null before the first add and after the last
        /// remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value means not connected, which add methods check before calling Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // These sixteen bytes form the interface identifier that FindConnectionPoint looks up
            // in the container.
            System.Guid tmp_guid = new System.Guid(new byte[] { 22, 194, 72, 250, 69, 208, 180, 69, 141, 191, 186, 198, 152, 171, 111, 111 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pCP));
            // A new empty list is created each time Init runs, so helpers from an earlier
            // connection are not carried over.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Adding the same handler twice advises two separate helpers, so it must be removed twice.
        /// </summary>
        public void add_CreateNewRelationship(__DistPromoterProg_CreateNewRelationshipEventHandler eventHandler) {
            // Add, remove and the finalizer all lock on this instance, so the list and the
            // connection point change together.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DistPromoterProgram.__DistPromoterProg_SinkHelper eventSinkHelper = new DistPromoterProgram.__DistPromoterProg_SinkHelper();
                int cookie = 0;
                // Advise hands back the cookie that Unadvise needs later, so it is stored on the
                // helper before the helper is listed.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_CreateNewRelationshipDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only the first helper whose delegate equals the handler is removed, and a handler that
        /// was never added changes nothing.
        /// </summary>
        public void remove_CreateNewRelationship(__DistPromoterProg_CreateNewRelationshipEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int eventSinkCount = this.m_aEventSinkHelpers.Count;
                int i = 0;
                for (
                ; (i < eventSinkCount); i = (i + 1)) {
                    DistPromoterProgram.__DistPromoterProg_SinkHelper eventSinkHelper = ((DistPromoterProgram.__DistPromoterProg_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    // Helpers created for the other event have a null delegate here and are
                    // skipped.
                    if ((((eventSinkHelper.m_CreateNewRelationshipDelegate != null) 
                                && eventSinkHelper.m_CreateNewRelationshipDelegate.Equals(eventHandler)) 
                                != false)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        // The count was taken before RemoveAt, so a value of 1 means the list is
                        // now empty; with 3 helpers, removing one leaves 2 and keeps the
                        // connection.
                        if ((eventSinkCount > 1)) {
                            break;
                        }
                        // With no sinks left, the connection point is released and both fields
                        // reset, so the next add runs Init again.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each helper carries only the delegate of the event it was added for, which lets the
        /// remove methods tell the two events apart.
        /// </summary>
        public void add_ShowRelationships(__DistPromoterProg_ShowRelationshipsEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DistPromoterProgram.__DistPromoterProg_SinkHelper eventSinkHelper = new DistPromoterProgram.__DistPromoterProg_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ShowRelationshipsDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Works as remove_CreateNewRelationship does, but matches the ShowRelationships delegate.
        /// </summary>
        public void remove_ShowRelationships(__DistPromoterProg_ShowRelationshipsEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int eventSinkCount = this.m_aEventSinkHelpers.Count;
                int i = 0;
                for (
                ; (i < eventSinkCount); i = (i + 1)) {
                    DistPromoterProgram.__DistPromoterProg_SinkHelper eventSinkHelper = ((DistPromoterProgram.__DistPromoterProg_SinkHelper)(this.m_aEventSinkHelpers[i]));
                    if ((((eventSinkHelper.m_ShowRelationshipsDelegate != null) 
                                && eventSinkHelper.m_ShowRelationshipsDelegate.Equals(eventHandler)) 
                                != false)) {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        if ((eventSinkCount > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The cast throws if the object does not implement IConnectionPointContainer; no
        /// connection is made here.
        /// </summary>
        public __DistPromoterProg_EventProvider(object pContainer) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// The finalizer that Dispose runs: unadvises every sink and releases the connection point.
        /// </summary>
        ~__DistPromoterProg_EventProvider() {
            System.Threading.Monitor.Enter(this);
            try {
                // When nothing was ever added or every sink was removed, there is nothing to
                // unadvise.
                if ((m_ConnectionPoint != null)) {
                    for (int i = 0; (i < m_aEventSinkHelpers.Count); i = (i + 1)) {
                        m_ConnectionPoint.Unadvise(((DistPromoterProgram.__DistPromoterProg_SinkHelper)(m_aEventSinkHelpers[i])).m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void Dispose() {
            // Invoking object.Finalize through reflection dispatches virtually to this class's
            // finalizer, and SuppressFinalize then stops the garbage collector from running it a
            // second time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
