/*
 * Bridges events from a COM connection point to two .NET events. The constructor stores the
 * container, and the first subscription runs Init to look up the connection point and create the
 * helper list. Each add advises a new sink helper and keeps its cookie; each remove finds the
 * helper by delegate, unadvises it, and releases the connection point once no helpers remain, so a
 * later add runs Init again. Both events share one connection point and one helper list, and every
 * member that touches them locks this instance first.
 */
namespace welraTo
{
    internal sealed class __pelrorixCostDoc_EventProvider : __pelrorixCostDoc_Event, System.IDisposable
    {
        /// <summary>
        /// Kept for the object's lifetime so Init can look the connection point up again after it
        /// has been released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per subscribed handler across both events; null before the first add and after
        /// the last remove or Dispose.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected yet or already released; add checks it to decide whether Init
        /// must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid _uuid = new System.Guid(new byte[] { 225, 73, 232, 30, 85, 4, 90, 69, 153, 181, 222, 245, 222, 92, 119, 155 });
            // The connection point is looked up by the interface ID built on the line above.
            m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out pConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
            // A new empty list is made on every Init, so reconnecting never carries over stale
            // helpers.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event __pelrorixCostDoc_CreateNewRelationshipEventHandler CreateNewRelationship
        {
            add
            {
                // Locking on the instance stops add, remove and Dispose from interleaving on the
                // shared list and connection point.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        // Connects lazily on the first subscription, or again after the last
                        // handler was removed.
                        Init();
                    }
                    System.Runtime.InteropServices.ComTypes.IConnectionPoint cp;
                    __pelrorixCostDoc_SinkHelper helper = new __pelrorixCostDoc_SinkHelper();
                    int cookie;
                    cp = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(m_ConnectionPoint));
                    // The cookie is the only handle Unadvise accepts, so it is stored on the
                    // helper for remove and Dispose.
                    cp.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_CreateNewRelationshipDelegate = value;
                    // Each add makes its own helper, so adding the same delegate twice advises two
                    // sinks and needs two removes.
                    m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Removing when nothing is subscribed does nothing.
                    if (((m_aEventSinkHelpers != null)
                                && (0 < m_aEventSinkHelpers.Count)))
                    {
                        int helperIndex;
                        // This is the count before removal, so n equal to 1 means the list becomes
                        // empty.
                        int n = m_aEventSinkHelpers.Count;
                        System.Runtime.InteropServices.ComTypes.IConnectionPoint cp;
                        for (helperIndex = 0; (helperIndex < n); helperIndex = (helperIndex + 1))
                        {
                            __pelrorixCostDoc_SinkHelper helper = ((__pelrorixCostDoc_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // Helpers created for ShowRelationships have no delegate here and are
                            // skipped; only the first matching helper is removed.
                            if (((helper.m_CreateNewRelationshipDelegate != null)
                                        && helper.m_CreateNewRelationshipDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                cp = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(m_ConnectionPoint));
                                cp.Unadvise(helper.m_dwCookie);
                                // With one handler on each event, n is 2 and the connection stays
                                // open; removing the second handler then sees n as 1 and releases
                                // it.
                                if ((n == 1))
                                {
                                    // Releasing and clearing both fields returns the object to its
                                    // state before the first add.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event __pelrorixCostDoc_ShowRelationshipsEventHandler ShowRelationships
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((m_ConnectionPoint == null))
                    {
                        Init();
                    }
                    System.Runtime.InteropServices.ComTypes.IConnectionPoint cp;
                    __pelrorixCostDoc_SinkHelper helper = new __pelrorixCostDoc_SinkHelper();
                    int cookie;
                    cp = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(m_ConnectionPoint));
                    cp.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Only this event's delegate is set, which keeps the two remove loops from
                    // matching each other's helpers.
                    helper.m_ShowRelationshipsDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (((m_aEventSinkHelpers != null)
                                && (0 < m_aEventSinkHelpers.Count)))
                    {
                        int helperIndex;
                        int n = m_aEventSinkHelpers.Count;
                        System.Runtime.InteropServices.ComTypes.IConnectionPoint cp;
                        for (helperIndex = 0; (helperIndex < n); helperIndex = (helperIndex + 1))
                        {
                            __pelrorixCostDoc_SinkHelper helper = ((__pelrorixCostDoc_SinkHelper)(m_aEventSinkHelpers[helperIndex]));
                            // Matches only helpers created by a ShowRelationships add.
                            if (((helper.m_ShowRelationshipsDelegate != null)
                                        && helper.m_ShowRelationshipsDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                cp = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(m_ConnectionPoint));
                                cp.Unadvise(helper.m_dwCookie);
                                // Counts helpers for both events, as in CreateNewRelationship
                                // remove.
                                if ((n == 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public __pelrorixCostDoc_EventProvider(object container)
        {
            // The container must implement IConnectionPointContainer, or this cast throws.
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is non-null whenever the connection point is, since Init sets both and
                // they are cleared together; a second Dispose finds null and does nothing.
                if ((m_ConnectionPoint != null))
                {
                    for (int i = 0; (i < m_aEventSinkHelpers.Count); i = (i + 1))
                    {
                        __pelrorixCostDoc_SinkHelper helper = ((__pelrorixCostDoc_SinkHelper)(m_aEventSinkHelpers[i]));
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            // Runs after the lock is released.
            System.GC.SuppressFinalize(this);
        }
    }
}
