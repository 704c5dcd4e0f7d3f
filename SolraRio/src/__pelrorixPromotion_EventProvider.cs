/*
 * Bridges a COM connection point to .NET handlers for two events, CreateNewRelationship and
 * ShowRelationships. The constructor stores the source object as a connection point container. The
 * first add locks the instance, looks up the connection point and starts a sink list. Each add
 * advises a new sink holding one delegate, and each remove unadvises the first sink with an equal
 * delegate, releasing the connection point once the list empties.
 */
#pragma warning disable 1591

namespace SolraRio {
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    
    internal sealed partial class __pelrorixPromotion_EventProvider : __pelrorixPromotion_Event, IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Shared by both events; each entry is a sink helper with one delegate and its advise
        /// cookie. It is null until the first add and again after the last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not yet looked up or already released; the add methods test it to decide
        /// whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // The interface ID passed to FindConnectionPoint is built from this fixed 16-byte
            // array.
            System.Guid g = new System.Guid(new byte[] {
                        49,
                        56,
                        74,
                        83,
                        212,
                        103,
                        135,
                        69,
                        161,
                        114,
                        88,
                        152,
                        94,
                        141,
                        93,
                        187});
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
            // A fresh list is safe here because Init runs only while the connection point is null,
            // and the remove methods null both fields together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Implementation of the CreateNewRelationship event
        ///</summary>
        public void add_CreateNewRelationship(__pelrorixPromotion_CreateNewRelationshipEventHandler handler) {
            // Locks on the instance, so adds and removes for both events never interleave on the
            // list or the connection point.
            Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __pelrorixPromotion_SinkHelper sinkHelper = new __pelrorixPromotion_SinkHelper();
                int cookie = 0;
                // If Advise throws, the sink is not stored and the finally block still releases
                // the lock.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept so the matching remove can unadvise exactly this sink.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_CreateNewRelationshipDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        public void remove_CreateNewRelationship(__pelrorixPromotion_CreateNewRelationshipEventHandler handler) {
            Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // The count is taken before removal, so sinkCount == 1 below means the list
                    // has just become empty.
                    int sinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < sinkCount); index = (index + 1)) {
                        __pelrorixPromotion_SinkHelper sinkHelper = ((__pelrorixPromotion_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Sinks of the other event hold a null delegate here and are skipped.
                        // Matching uses delegate equality, so a handler added twice needs two
                        // removes.
                        if (((sinkHelper.m_CreateNewRelationshipDelegate != null) 
                                    && ((sinkHelper.m_CreateNewRelationshipDelegate == handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With one sink left, it is removed and unadvised, then the connection
                            // point is released and both fields are nulled, so the next add calls
                            // Init again.
                            if ((sinkCount == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match, which also keeps the loop from indexing
                            // past the shortened list.
                            break;
                        }
                    }
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Implementation of the ShowRelationships event
        ///</summary>
        public void add_ShowRelationships(__pelrorixPromotion_ShowRelationshipsEventHandler handler) {
            Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                __pelrorixPromotion_SinkHelper sinkHelper = new __pelrorixPromotion_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ShowRelationshipsDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                Monitor.Exit(this);
            }
        }
        
        public void remove_ShowRelationships(__pelrorixPromotion_ShowRelationshipsEventHandler handler) {
            Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // Same steps as remove_CreateNewRelationship, matched on the ShowRelationships
                    // delegate.
                    int sinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < sinkCount); index = (index + 1)) {
                        __pelrorixPromotion_SinkHelper sinkHelper = ((__pelrorixPromotion_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_ShowRelationshipsDelegate != null) 
                                    && ((sinkHelper.m_ShowRelationshipsDelegate == handler) == true))) {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((sinkCount == 1)) {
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
                Monitor.Exit(this);
            }
        }

        public __pelrorixPromotion_EventProvider(object container) {
            // The cast throws InvalidCastException if container lacks IConnectionPointContainer;
            // no lookup happens until an add.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose() {
            // If Cleanup throws, finalization is not suppressed.
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
#pragma warning restore 1591
