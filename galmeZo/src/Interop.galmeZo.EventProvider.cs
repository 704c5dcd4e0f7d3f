/*
 * Connects managed handlers for two events to a COM object's connection point. The constructor
 * only stores the container; the connection point and the sink list are created lazily by Init on
 * the first add. Each add registers a new sink helper with Advise and keeps the returned cookie.
 * Each remove uses that cookie with Unadvise, and removing the last remaining sink releases the
 * connection point. All add and remove calls take a lock on this instance, so they run one at a
 * time.
 */
namespace galmeZo {
    // Class: galmeZo.__galmeZo1_EventProvider
    internal sealed partial class __galmeZo1_EventProvider : __galmeZo1_Event, System.IDisposable {

        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        public __galmeZo1_EventProvider(object connectionPointContainer) {
            // The cast throws here if the object does not implement IConnectionPointContainer.
            this.m_ConnectionPointContainer=(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// Called only while the lock is held and the connection point is null, so each round of
        /// adds after a full release starts with a fresh point and an empty list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid eventsGuid = new System.Guid("ff25e9f2-6b90-40af-8f47-acd9e840ffdc");
            // The connection point for the fixed events interface ID is shared by both event
            // kinds, so their sinks share one list.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint=connectionPoint;
            this.m_aEventSinkHelpers=new System.Collections.ArrayList();
        }

        public void add_CreateNewRelationship(galmeZo.__galmeZo1_CreateNewRelationshipEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint==null) {
                    this.Init();
                }
                // Each subscription gets its own sink and cookie, even when the same handler is
                // added twice.
                galmeZo.__galmeZo1_SinkHelper sinkHelper = new galmeZo.__galmeZo1_SinkHelper();
                System.Int32 cookie = 0;
                // The cookie is stored on the sink because Unadvise needs it to detach exactly
                // this sink.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie=cookie;
                sinkHelper.m_CreateNewRelationshipDelegate=handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_CreateNewRelationship(galmeZo.__galmeZo1_CreateNewRelationshipEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null before the first add and after the last remove, so removing in
                // those states does nothing.
                if (this.m_aEventSinkHelpers!=null) {
                    // The count is read before removal so it can tell whether this was the only
                    // sink. For example, with 3 sinks, 2 remain and the point stays open; with 1
                    // sink, the point is released.
                    System.Int32 count = this.m_aEventSinkHelpers.Count;
                    for (System.Int32 index = 0; index < count; index++) {
                        galmeZo.__galmeZo1_SinkHelper sinkHelper = (galmeZo.__galmeZo1_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Only the first matching sink is removed. A handler added twice needs two
                        // removes.
                        if (sinkHelper.m_CreateNewRelationshipDelegate!=null && ((System.Delegate)sinkHelper.m_CreateNewRelationshipDelegate).Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count > 1) {
                                break;
                            }
                            // This is reached only when the list held one sink. Setting both
                            // fields to null makes the next add call Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint=null;
                            this.m_aEventSinkHelpers=null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_ShowRelationships(galmeZo.__galmeZo1_ShowRelationshipsEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint==null) {
                    this.Init();
                }
                galmeZo.__galmeZo1_SinkHelper sinkHelper = new galmeZo.__galmeZo1_SinkHelper();
                System.Int32 cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie=cookie;
                sinkHelper.m_ShowRelationshipsDelegate=handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_ShowRelationships(galmeZo.__galmeZo1_ShowRelationshipsEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_aEventSinkHelpers!=null) {
                    System.Int32 count = this.m_aEventSinkHelpers.Count;
                    for (System.Int32 index = 0; index < count; index++) {
                        galmeZo.__galmeZo1_SinkHelper sinkHelper = (galmeZo.__galmeZo1_SinkHelper)this.m_aEventSinkHelpers[index];
                        // The count covers sinks of both event kinds. If one ShowRelationships
                        // sink and one CreateNewRelationships sink are registered, removing either
                        // keeps the shared point open.
                        if (sinkHelper.m_ShowRelationshipsDelegate!=null && ((System.Delegate)sinkHelper.m_ShowRelationshipsDelegate).Equals(handler)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count > 1) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint=null;
                            this.m_aEventSinkHelpers=null;
                            break;
                        }
                    }
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void Dispose() {
            // Cleanup runs first. Suppressing finalization afterwards stops a finalizer from
            // running the same teardown again.
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    } // End of class: __galmeZo1_EventProvider

} // End of namespace: galmeZo
