/*
 * Connects a COM event source to managed delegates. The constructor stores the source as a
 * connection point container. Each add_ method looks up one connection point on first use, advises
 * it with a new sink helper that holds the caller's delegate and its connection cookie, and keeps
 * that helper in a list. Each remove_ method finds the first helper whose delegate for that event
 * equals the given one and unadvises it by its cookie; if it was the only helper, it releases the
 * connection point and drops the list, so the next add starts over through Init. All eight event
 * pairs share the connection point, the list and a Monitor lock on this instance.
 */
namespace comSaleChangeInventory {

    using System;

    /// <summary>
    /// Wrapper class for sink helper __comSLSChangeInv_SinkHelper.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal sealed partial class __comSLSChangeInv_EventProvider : __comSLSChangeInv_Event, System.IDisposable {

        // IConnectionPointContainer from source object
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        // Sink helpers and the IConnectionPoint for the sink interface
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and null again after the last helper is removed. Add methods
        /// test it to decide whether to call Init, while remove methods test the list instead. Init
        /// sets both fields and the last removal clears both, so they change as a pair.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        // method to initialize object
        private void Init() {
            // Init is reached only from an add method that finds no connection point, and it needs
            // the container that the constructor stored.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // FindConnectionPoint uses this identifier to select the outgoing interface whose
            // connection point the helpers are advised on.
            System.Guid tmpGUID = new System.Guid(new byte[] { 243, 48, 110, 238, 68, 217, 14, 66, 144, 32, 173, 245, 111, 136, 167, 71 });
            // If this call throws, neither field has been assigned yet, so the add method's
            // finally still releases the lock and the next add tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
            // A new list is made on every Init, which can only run again after the last removal
            // has set the old list to null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Delegate add method for event Click. 
        /// </summary>
        public void add_Click(__comSLSChangeInv_ClickEventHandler managedSink) {
            // Every add and remove locks this same instance, because they all read and replace the
            // shared connection point and list.
            System.Threading.Monitor.Enter(this);
            try {
                // This looks up the connection point on the first subscription, and again after
                // the last helper of any event has been removed.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each subscription gets its own helper and its own Advise call. Adding the same
                // delegate twice gives two helpers with two cookies, which means two separate
                // connections on the source.
                __comSLSChangeInv_SinkHelper sinkHelper = new __comSLSChangeInv_SinkHelper();
                int cookie = 0;
                // Advise gives the helper to the source as its sink and returns the cookie that
                // Unadvise needs later. If Advise throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // Only the Click field of this helper is set and its other delegate fields stay
                // null, which lets each remove method pick out helpers of its own event.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ClickDelegate = managedSink;
                // The list keeps the helper and its cookie so remove_Click can find them.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Delegate remove method for event Click. 
        /// </summary>
        public void remove_Click(__comSLSChangeInv_ClickEventHandler managedSink) {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null before any add and after the last removal; a remove call at
                // those times does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // helperCount is read before any removal, so it still includes the helper
                    // about to be removed. It is not read again because every path leaves the loop
                    // right after RemoveAt.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        __comSLSChangeInv_SinkHelper sinkHelper = ((__comSLSChangeInv_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate Equals compares target and method, so a new delegate for the
                        // same method on the same object still matches. The scan stops at the
                        // first match, so a delegate added twice needs two removes. A null
                        // argument matches nothing.
                        if ((((sinkHelper.m_ClickDelegate != null) 
                                    && sinkHelper.m_ClickDelegate.Equals(managedSink)) 
                                    == true)) {
                            // Removing by index shifts no item the loop still needs, because every
                            // path breaks right after it.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie stored by add_Click tells the source which of its
                            // connections to drop.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with 3 helpers, helperCount is 3, one helper is removed and
                            // the connection point is kept for the other 2. With 1 helper,
                            // helperCount is 1, the list is now empty, and the else branch tears
                            // the connection down.
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                // Releasing the connection point and nulling both fields returns
                                // the object to its state before Init, so a later add of any event
                                // looks the connection point up again and builds a new list.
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
        /// Delegate add method for event DblClick. 
        /// </summary>
        public void add_DblClick(__comSLSChangeInv_DblClickEventHandler managedSink) {
            // This is the same lock used by every event, so adding a DblClick handler cannot
            // overlap with another event's removal that is tearing down the shared connection
            // point.
            System.Threading.Monitor.Enter(this);
            try {
                // A connection point released by the last removal of any event, not only DblClick,
                // is looked up again here.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comSLSChangeInv_SinkHelper sinkHelper = new __comSLSChangeInv_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the DblClick field is set; remove_DblClick relies on this to skip helpers
                // of other events.
                sinkHelper.m_DblClickDelegate = managedSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Delegate remove method for event DblClick. 
        /// </summary>
        public void remove_DblClick(__comSLSChangeInv_DblClickEventHandler managedSink) {
            System.Threading.Monitor.Enter(this);
            try {
                // Does nothing when no helper of any event exists.
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        __comSLSChangeInv_SinkHelper sinkHelper = ((__comSLSChangeInv_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // A helper whose DblClick field is null belongs to another event and is
                        // passed over.
                        if ((((sinkHelper.m_DblClickDelegate != null) 
                                    && sinkHelper.m_DblClickDelegate.Equals(managedSink)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // helperCount counts helpers of all events, so the teardown in the
                            // else branch runs only when this was the last helper of any kind, not
                            // merely the last DblClick one.
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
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
        /// Delegate add method for event KeyDown. 
        /// </summary>
        public void add_KeyDown(__comSLSChangeInv_KeyDownEventHandler managedSink) {
            // Enter and Exit in try/finally release the lock even when Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comSLSChangeInv_SinkHelper sinkHelper = new __comSLSChangeInv_SinkHelper();
                int cookie = 0;
                // Each KeyDown subscriber is advised separately and receives its own cookie.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the KeyDown delegate is stored on this helper.
                sinkHelper.m_KeyDownDelegate = managedSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Delegate remove method for event KeyDown. 
        /// </summary>
        public void remove_KeyDown(__comSLSChangeInv_KeyDownEventHandler managedSink) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        __comSLSChangeInv_SinkHelper sinkHelper = ((__comSLSChangeInv_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // If no helper matches, the loop runs to helperCount and the method
                        // returns with the list and the connection point unchanged.
                        if ((((sinkHelper.m_KeyDownDelegate != null) 
                                    && sinkHelper.m_KeyDownDelegate.Equals(managedSink)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                // The release happens while the lock is held, so no add can use
                                // the connection point between the release and the field being set
                                // to null.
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
        /// Delegate add method for event KeyPress. 
        /// </summary>
        public void add_KeyPress(__comSLSChangeInv_KeyPressEventHandler managedSink) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comSLSChangeInv_SinkHelper sinkHelper = new __comSLSChangeInv_SinkHelper();
                int cookie = 0;
                // The cookie is zero until Advise assigns it, and only the assigned value is
                // stored on the helper.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the KeyPress field is set; the helper's other event fields stay null.
                sinkHelper.m_KeyPressDelegate = managedSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Delegate remove method for event KeyPress. 
        /// </summary>
        public void remove_KeyPress(__comSLSChangeInv_KeyPressEventHandler managedSink) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        __comSLSChangeInv_SinkHelper sinkHelper = ((__comSLSChangeInv_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Example with duplicates: if the same KeyPress delegate sits at index 0
                        // and index 2, this call removes index 0, and the next call finds the
                        // other copy, now at index 1.
                        if ((((sinkHelper.m_KeyPressDelegate != null) 
                                    && sinkHelper.m_KeyPressDelegate.Equals(managedSink)) 
                                    == true)) {
                            // Removes only the matched helper; helpers at lower indexes, which did
                            // not match, stay in the list.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                // Once released, the connection point is only reached again
                                // through Init on a later add.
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
        /// Delegate add method for event KeyUp. 
        /// </summary>
        public void add_KeyUp(__comSLSChangeInv_KeyUpEventHandler managedSink) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comSLSChangeInv_SinkHelper sinkHelper = new __comSLSChangeInv_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the source; the helper is added to the list
                // only after Advise succeeds.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the KeyUp delegate is stored, so this helper matches only in remove_KeyUp.
                sinkHelper.m_KeyUpDelegate = managedSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Delegate remove method for event KeyUp. 
        /// </summary>
        public void remove_KeyUp(__comSLSChangeInv_KeyUpEventHandler managedSink) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        __comSLSChangeInv_SinkHelper sinkHelper = ((__comSLSChangeInv_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // The comparison uses the KeyUp field alone; a helper added for another
                        // event never matches here, even when it holds an equal delegate.
                        if ((((sinkHelper.m_KeyUpDelegate != null) 
                                    && sinkHelper.m_KeyUpDelegate.Equals(managedSink)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // More than one helper existed before this removal, so others still
                            // depend on the shared connection point and it is kept.
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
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
        /// Delegate add method for event MouseDown. 
        /// </summary>
        public void add_MouseDown(__comSLSChangeInv_MouseDownEventHandler managedSink) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comSLSChangeInv_SinkHelper sinkHelper = new __comSLSChangeInv_SinkHelper();
                int cookie = 0;
                // Like every add, this opens a separate connection; the source holds as many
                // MouseDown connections as there are add_MouseDown calls that were not removed.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the MouseDown delegate is stored; the cookie was assigned on the line
                // before.
                sinkHelper.m_MouseDownDelegate = managedSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Delegate remove method for event MouseDown. 
        /// </summary>
        public void remove_MouseDown(__comSLSChangeInv_MouseDownEventHandler managedSink) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        __comSLSChangeInv_SinkHelper sinkHelper = ((__comSLSChangeInv_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // The first helper whose MouseDown delegate equals the argument is the one
                        // removed.
                        if ((((sinkHelper.m_MouseDownDelegate != null) 
                                    && sinkHelper.m_MouseDownDelegate.Equals(managedSink)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                // Last helper of any event: the connection point is released and
                                // both shared fields are cleared together.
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
        /// Delegate add method for event MouseMove. 
        /// </summary>
        public void add_MouseMove(__comSLSChangeInv_MouseMoveEventHandler managedSink) {
            System.Threading.Monitor.Enter(this);
            try {
                // Init runs at most once per connected period, because it sets the connection
                // point that this check tests.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comSLSChangeInv_SinkHelper sinkHelper = new __comSLSChangeInv_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the MouseMove delegate is stored on this helper.
                sinkHelper.m_MouseMoveDelegate = managedSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Delegate remove method for event MouseMove. 
        /// </summary>
        public void remove_MouseMove(__comSLSChangeInv_MouseMoveEventHandler managedSink) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        __comSLSChangeInv_SinkHelper sinkHelper = ((__comSLSChangeInv_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Helpers belonging to other events hold null here and are skipped.
                        if ((((sinkHelper.m_MouseMoveDelegate != null) 
                                    && sinkHelper.m_MouseMoveDelegate.Equals(managedSink)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                // Reached only when helperCount was 1, so after RemoveAt the list
                                // is empty.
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
        /// Delegate add method for event MouseUp. 
        /// </summary>
        public void add_MouseUp(__comSLSChangeInv_MouseUpEventHandler managedSink) {
            System.Threading.Monitor.Enter(this);
            try {
                // A MouseUp add after a full teardown looks the connection point up again and
                // makes a new list.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comSLSChangeInv_SinkHelper sinkHelper = new __comSLSChangeInv_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the MouseUp delegate is stored on this helper.
                sinkHelper.m_MouseUpDelegate = managedSink;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Delegate remove method for event MouseUp. 
        /// </summary>
        public void remove_MouseUp(__comSLSChangeInv_MouseUpEventHandler managedSink) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < helperCount); i = (i + 1)) {
                        __comSLSChangeInv_SinkHelper sinkHelper = ((__comSLSChangeInv_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Only helpers made by add_MouseUp can match, since only they have this
                        // field set.
                        if ((((sinkHelper.m_MouseUpDelegate != null) 
                                    && sinkHelper.m_MouseUpDelegate.Equals(managedSink)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount > 1)) {
                                break;
                            }
                            else {
                                // Releasing and nulling here leaves the object in the same state
                                // as a newly constructed one.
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
        /// Constructor for wrapper class object.
        /// </summary>
        public __comSLSChangeInv_EventProvider(object eventSourceObject) {
            // For a COM object this cast queries for IConnectionPointContainer and throws
            // InvalidCastException if the interface is absent. No connection point is looked up
            // here; that waits for the first add. A null source passes the cast and fails only
            // when an add calls Init.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(eventSourceObject));
        }

        /// <summary>
        /// Disposes the wrapper class object.
        /// </summary>
        public void Dispose() {
            // Cleanup is called before SuppressFinalize, so finalization is suppressed only after
            // Cleanup returns without throwing.
            this.Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
