/*
 * Connects .NET event handlers to a COM object's connection point by giving each handler its own
 * sink helper registered with Advise, and detaches them with Unadvise. All five events share one
 * connection point and one list of sink helpers. Both are set up on first subscription and torn
 * down only when the last helper of any kind is removed. Every add and remove locks on the
 * provider itself, so changes to the shared list and connection point are serialized.
 */
namespace comAccountBalance {
    using System;
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class __comAccountBalance1_EventProvider : __comAccountBalance1_Event, IDisposable {
        
        /// <summary>
        /// Set by the constructor and read only by Init to look up the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Sink helpers for every event kind in one list. It is null before the first subscription
        /// and again after the last one is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value here means no connection is active, and each add method checks it to decide
        /// whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the event interface and starts an empty helper list.
        /// It must run before any Advise and is called only from add methods while the lock is
        /// held.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // Interface identifier of the outgoing event interface, passed to FindConnectionPoint
            // below.
            System.Guid tmpGuid = new System.Guid(new byte[] { 0x15, 0x85, 0x46, 0x5f, 0x84, 0x3a, 0xd6, 0x4d, 0xa2, 0x66, 230, 0x26, 0xb6, 0x1d, 0xb6, 0x12 });
            // A failing HRESULT here is raised as an exception. The fields are then left unset, so
            // a later subscription tries the lookup again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
            // A fresh list replaces any earlier one, which remove methods have already set to null
            // along with the connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a mouse-move handler by advising a new sink helper. Each call adds its own
        /// helper, even for a handler that is already subscribed.
        /// </summary>
        public void add_MouseMove(__comAccountBalance1_MouseMoveEventHandler handler) {
            // Locking on this guards the lazy Init and the shared list against concurrent add and
            // remove calls.
            System.Threading.Monitor.Enter(this);
            try {
                // The first subscription, or the first after the last one was removed, reconnects
                // here.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comAccountBalance1_SinkHelper sinkHelper = new __comAccountBalance1_SinkHelper();
                int cookie = 0;
                // The cookie exists only after Advise succeeds. If Advise throws, the helper is
                // never stored.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                // The helper is kept so a remove method can later find it by delegate and pass its
                // cookie to Unadvise.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose mouse-move delegate equals the handler. A handler
        /// subscribed twice needs two removals.
        /// </summary>
        public void remove_MouseMove(__comAccountBalance1_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // When nothing is subscribed the list is null, and removing does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is taken before removal, so the check below sees the size the list
                    // had before this helper was removed.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        __comAccountBalance1_SinkHelper sinkHelper = ((__comAccountBalance1_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Helpers made for other events have a null mouse-move delegate, so this
                        // test skips them.
                        if (((sinkHelper.m_MouseMoveDelegate != null) 
                                    && sinkHelper.m_MouseMoveDelegate.Equals(handler))) {
                            // Because the loop breaks right after this, the index shift caused by
                            // RemoveAt never affects iteration.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A count of 1 means the list is now empty across all event kinds. For
                            // example, with one MouseMove and one MouseUp helper, count is 2 and
                            // the connection stays open.
                            if ((count <= 1)) {
                                // Releases the runtime's reference to the connection point once no
                                // sinks remain.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Clearing both fields together keeps the rule that a null
                                // connection point means an empty, uninitialised state.
                                this.m_aEventSinkHelpers = null;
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
        /// Same steps as the mouse-move subscription, storing the handler in the helper's
        /// mouse-down field.
        /// </summary>
        public void add_MouseDown(__comAccountBalance1_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comAccountBalance1_SinkHelper sinkHelper = new __comAccountBalance1_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only helpers whose mouse-down delegate equals the handler. It disconnects when
        /// the shared list becomes empty.
        /// </summary>
        public void remove_MouseDown(__comAccountBalance1_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        __comAccountBalance1_SinkHelper sinkHelper = ((__comAccountBalance1_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_MouseDownDelegate != null) 
                                    && sinkHelper.m_MouseDownDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        /// Subscribes a mouse-up handler through its own sink helper and cookie.
        /// </summary>
        public void add_MouseUp(__comAccountBalance1_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comAccountBalance1_SinkHelper sinkHelper = new __comAccountBalance1_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first matching mouse-up helper. Like the other remove methods, it tears down
        /// the shared connection only on the last helper of any kind.
        /// </summary>
        public void remove_MouseUp(__comAccountBalance1_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        __comAccountBalance1_SinkHelper sinkHelper = ((__comAccountBalance1_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_MouseUpDelegate != null) 
                                    && sinkHelper.m_MouseUpDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        /// Subscribes a create-new-relationship handler, running Init first if no connection is
        /// active.
        /// </summary>
        public void add_CreateNewRelationship(__comAccountBalance1_CreateNewRelationshipEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comAccountBalance1_SinkHelper sinkHelper = new __comAccountBalance1_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CreateNewRelationshipDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose create-new-relationship delegate equals the handler. A
        /// handler that was never added leaves everything unchanged.
        /// </summary>
        public void remove_CreateNewRelationship(__comAccountBalance1_CreateNewRelationshipEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        __comAccountBalance1_SinkHelper sinkHelper = ((__comAccountBalance1_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_CreateNewRelationshipDelegate != null) 
                                    && sinkHelper.m_CreateNewRelationshipDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        /// Subscribes a show-relationships handler with its own Advise cookie.
        /// </summary>
        public void add_ShowRelationships(__comAccountBalance1_ShowRelationshipsEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comAccountBalance1_SinkHelper sinkHelper = new __comAccountBalance1_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ShowRelationshipsDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose show-relationships delegate equals the handler, releasing
        /// the connection point if that helper was the last one.
        /// </summary>
        public void remove_ShowRelationships(__comAccountBalance1_ShowRelationshipsEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        __comAccountBalance1_SinkHelper sinkHelper = ((__comAccountBalance1_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ShowRelationshipsDelegate != null) 
                                    && sinkHelper.m_ShowRelationshipsDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        /// Keeps the event source as a connection point container. The cast throws
        /// InvalidCastException if the object does not implement that interface. No connection is
        /// made until the first subscription.
        /// </summary>
        public __comAccountBalance1_EventProvider(object objectWithEvents) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectWithEvents));
        }
        
        /// <summary>
        /// Runs Cleanup, then tells the garbage collector not to finalize this provider.
        /// </summary>
        public void Dispose() {
            this.Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
