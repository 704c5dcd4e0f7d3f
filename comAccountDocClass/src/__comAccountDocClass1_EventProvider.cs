/*
 * Bridges a COM connection point to .NET delegates for two events, CreateNewRelationship and
 * ShowRelationships. The constructor keeps the container, and the connection point and helper list
 * are created lazily by Init on the first add. Each add advises a new sink helper and stores its
 * cookie and delegate in it. Each remove unadvises the first helper holding an equal delegate, and
 * releases the connection point once the last helper goes, so a later add starts over through
 * Init. All add and remove work runs under a lock on the instance.
 */
namespace comAccountDocClass
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// EventProvider class: This class provides an implementation for the point (interface) for advising the event sink.
    /// </summary>
    internal sealed partial class __comAccountDocClass1_EventProvider : __comAccountDocClass1_Event, IDisposable
    {
        /// <summary>
        /// Connection container for the outgoing interface.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Arraylist for the event sink helper instances that have been added to our advise connection point.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// ConnectionPoint (can be seen as the delegate).
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// constructor implementation
        /// </summary>
        /// <param name="container">connection point container for the event</param>
        public __comAccountDocClass1_EventProvider(object container)
        {
            // The cast fails here, at construction, if the object does not implement
            // IConnectionPointContainer, not at the first subscription.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// initialize the container
        /// </summary>
        private void Init()
        {
            IConnectionPoint connPoint;
            // This GUID selects the outgoing event interface whose connection point is requested
            // from the container.
            Guid eventGuid = new Guid("05b4a915-3569-42a3-8c98-a7ee9e41d7f6");
            // Through this interop signature, a failing HRESULT surfaces as an exception rather
            // than a null connection point.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventGuid, out connPoint);
            m_ConnectionPoint = connPoint;
            // The list is created together with the connection point, so both fields are either
            // null or set.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Add delegate for event entry point CreateNewRelationship
        /// </summary>
        public void add_CreateNewRelationship(__comAccountDocClass1_CreateNewRelationshipEventHandler EventSink)
        {
            // Locking the instance serializes every add and remove, so the connection point and
            // helper list change together.
            lock (this)
            {
                // This is null on the first subscription and again after the last helper was
                // removed, and Init rebuilds both fields in either case.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // Each added handler gets its own helper and its own advise connection, so adding
                // the same delegate twice means two connections.
                __comAccountDocClass1_SinkHelper newSinkHelper = new __comAccountDocClass1_SinkHelper();
                int adviseCookie = 0;

                // Advise runs before the helper is stored, so if it throws, the list is left
                // unchanged.
                m_ConnectionPoint.Advise(newSinkHelper, out adviseCookie);
                newSinkHelper.m_dwCookie = adviseCookie;
                newSinkHelper.m_CreateNewRelationshipDelegate = EventSink;
                m_aEventSinkHelpers.Add(newSinkHelper);
            }
        }

        /// <summary>
        /// Remove event entry from delegate
        /// </summary>
        public void remove_CreateNewRelationship(__comAccountDocClass1_CreateNewRelationshipEventHandler EventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before removal and later tells whether the removed helper
                    // was the only one.
                    int nHelperCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < nHelperCount; i++)
                    {
                        __comAccountDocClass1_SinkHelper helper = (__comAccountDocClass1_SinkHelper)m_aEventSinkHelpers[i];

                        // Helpers created by add_ShowRelationships leave this field null and are
                        // skipped. Delegate Equals matches the same target and method even on
                        // another delegate instance.
                        if ((helper.m_CreateNewRelationshipDelegate != null) &&
                              (helper.m_CreateNewRelationshipDelegate.Equals(EventSink)) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie returned by Advise identifies which connection to break.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // With one helper, nHelperCount is 1 and the list is now empty, so the
                            // point is released and both fields reset. With three helpers, the
                            // point stays.
                            if (nHelperCount <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first matching helper is removed, and stopping here keeps
                            // the stale loop bound from indexing the shortened list.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Add delegate for event entry point ShowRelationships
        /// </summary>
        public void add_ShowRelationships(__comAccountDocClass1_ShowRelationshipsEventHandler EventSink)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __comAccountDocClass1_SinkHelper newSinkHelper = new __comAccountDocClass1_SinkHelper();
                int adviseCookie = 0;

                m_ConnectionPoint.Advise(newSinkHelper, out adviseCookie);
                newSinkHelper.m_dwCookie = adviseCookie;
                newSinkHelper.m_ShowRelationshipsDelegate = EventSink;
                m_aEventSinkHelpers.Add(newSinkHelper);
            }
        }

        /// <summary>
        /// Remove event entry from delegate
        /// </summary>
        public void remove_ShowRelationships(__comAccountDocClass1_ShowRelationshipsEventHandler EventSink)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int nHelperCount = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < nHelperCount; i++)
                    {
                        __comAccountDocClass1_SinkHelper helper = (__comAccountDocClass1_SinkHelper)m_aEventSinkHelpers[i];

                        // Mirrors the check above for the ShowRelationships delegate, skipping
                        // helpers that only hold a CreateNewRelationship handler.
                        if ((helper.m_ShowRelationshipsDelegate != null) &&
                              (helper.m_ShowRelationshipsDelegate.Equals(EventSink)) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // The same last-helper teardown applies, and it is shared with the
                            // other event because both use one connection point.
                            if (nHelperCount <= 1)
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
        }

        /// <summary>
        /// Disposes the provider.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            // Finalization is suppressed only after Cleanup returns without throwing.
            GC.SuppressFinalize(this);
        }

    }
}
