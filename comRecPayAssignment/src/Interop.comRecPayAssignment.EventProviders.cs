/*
 * Lets managed handlers subscribe to a COM object's events through its connection points. Each
 * provider casts the object it is given to IConnectionPointContainer, but looks up the connection
 * point only in Init, which the assign provider calls from an add_ method while no connection
 * point is held. Each add_ advises a new sink helper that carries one handler and its cookie, and
 * records it in a list. Each remove_ unadvises the first helper holding an equal delegate, and
 * when that helper was the only one, it releases the connection point and drops the list so the
 * next add_ starts again with Init.
 */
namespace comRecPayAssignment {
    internal sealed partial class __comRecPayHistory_EventProvider : __comRecPayHistory_Event, System.IDisposable {
        /// <summary>
        /// The event source given to the constructor; Init asks it for the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers currently advised, one per added handler, whichever event it is for.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        ///Finds the connection point for the event interface
        ///and creates the list of event sink helpers.
        ///</summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The connection point is chosen by this interface id; a container without a point for
            // it makes FindConnectionPoint fail.
            System.Guid tempConnectionGuid = new System.Guid(new byte[] { 132, 52, 21, 214, 253, 114, 147, 67, 186, 157, 129, 179, 245, 246, 150, 174 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempConnectionGuid, out tempConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            // A fresh list replaces any earlier one, so Init must run only while no sinks are
            // advised; the add_ methods ensure this by calling it only when m_ConnectionPoint is
            // null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        ///Constructor for the __comRecPayHistory_EventProvider object.
        ///</summary>
        public __comRecPayHistory_EventProvider(object pObject) {
            // Throws InvalidCastException if pObject is not a connection point container; no
            // lookup happens until a handler is added.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pObject));
        }
        /// <summary>
        ///Dispose.
        ///</summary>
        public void Dispose() {
            // Cleanup runs first, then the garbage collector is told not to finalize this object.
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace comRecPayAssignment {
    internal sealed partial class __comRecPayAssign_EventProvider : __comRecPayAssign_Event, System.IDisposable {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null both before the first subscription and after the last one is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        ///Finds the connection point for the event interface
        ///and creates the list of event sink helpers.
        ///</summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            System.Guid tempConnectionGuid = new System.Guid(new byte[] { 237, 12, 143, 171, 235, 41, 206, 75, 159, 143, 10, 188, 186, 205, 17, 175 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempConnectionGuid, out tempConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(tempConnectionPoint));
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        ///Advises the connection point of a sink that forwards the
        ///CreateNewRelationship event to the given handler.
        ///</summary>
        public void add_CreateNewRelationship(__comRecPayAssign_CreateNewRelationshipEventHandler handler) {
            // Locking the provider makes the lazy Init, the Advise and the list update one step
            // with respect to the remove_ methods.
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comRecPayAssign_SinkHelper tempSinkHelper = new __comRecPayAssign_SinkHelper();
                int tempCookie = 0;
                // The returned cookie is kept on the helper because Unadvise needs it. Adding the
                // same handler twice advises two helpers with two cookies, and each remove_ call
                // undoes only one.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_CreateNewRelationshipDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        /// <summary>
        ///Unadvises the sink that forwards the CreateNewRelationship
        ///event to the given handler.
        ///</summary>
        public void remove_CreateNewRelationship(__comRecPayAssign_CreateNewRelationshipEventHandler handler) {
            lock(this) {
                // A null list means nothing is advised, so the call does nothing.
                if ((m_aEventSinkHelpers != null)) {
                    int tmpInt = m_aEventSinkHelpers.Count;
                    int tmpCtr = 0;
                    for (
                    ; (tmpCtr < tmpInt); 
                    tmpCtr = (tmpCtr + 1)) {
                        __comRecPayAssign_SinkHelper tempSinkHelper = ((__comRecPayAssign_SinkHelper)(m_aEventSinkHelpers[tmpCtr]));
                        // Helpers added for ShowRelationships have this field null and are
                        // skipped. Only the first match is removed.
                        if (((tempSinkHelper.m_CreateNewRelationshipDelegate != null) 
                                    && tempSinkHelper.m_CreateNewRelationshipDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(tmpCtr);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // tmpInt is the count before RemoveAt. With 3 helpers, 2 remain and
                            // the connection point is kept. With 1 helper the list is now empty,
                            // so the connection point is released and both fields are reset, and
                            // the next add_ calls Init again.
                            if ((tmpInt > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        ///Advises the connection point of a sink that forwards the
        ///ShowRelationships event to the given handler.
        ///</summary>
        public void add_ShowRelationships(__comRecPayAssign_ShowRelationshipsEventHandler handler) {
            lock(this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                __comRecPayAssign_SinkHelper tempSinkHelper = new __comRecPayAssign_SinkHelper();
                int tempCookie = 0;
                // Same sequence as add_CreateNewRelationship; only the delegate field set on the
                // helper differs, and both events share the one connection point and list.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_ShowRelationshipsDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        /// <summary>
        ///Unadvises the sink that forwards the ShowRelationships
        ///event to the given handler.
        ///</summary>
        public void remove_ShowRelationships(__comRecPayAssign_ShowRelationshipsEventHandler handler) {
            lock(this) {
                if ((m_aEventSinkHelpers != null)) {
                    int tmpInt = m_aEventSinkHelpers.Count;
                    int tmpCtr = 0;
                    for (
                    ; (tmpCtr < tmpInt); 
                    tmpCtr = (tmpCtr + 1)) {
                        __comRecPayAssign_SinkHelper tempSinkHelper = ((__comRecPayAssign_SinkHelper)(m_aEventSinkHelpers[tmpCtr]));
                        // Helpers added for CreateNewRelationship have this field null and are
                        // skipped.
                        if (((tempSinkHelper.m_ShowRelationshipsDelegate != null) 
                                    && tempSinkHelper.m_ShowRelationshipsDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(tmpCtr);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // The count taken before RemoveAt decides the outcome here as well:
                            // the connection point is released only when the removed helper was
                            // the last one of either event.
                            if ((tmpInt > 1)) {
                                break;
                            }
                            else {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        ///Constructor for the __comRecPayAssign_EventProvider object.
        ///</summary>
        public __comRecPayAssign_EventProvider(object pObject) {
            // The cast fails for an object that is not a connection point container; the
            // connection point is looked up later, on the first add_.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pObject));
        }
        /// <summary>
        ///Dispose.
        ///</summary>
        public void Dispose() {
            // Cleanup runs before finalization is suppressed.
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
