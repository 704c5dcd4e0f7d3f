/*
 * Exposes a COM connection point's timer event as .NET add and remove handlers. The constructor
 * keeps the connection point container, and the first add_Timer looks up the connection point.
 * Each add registers a new sink helper that holds the delegate and its cookie. Removing a handler
 * unadvises the matching sink, and removing the last one releases the connection point so that a
 * later add starts over. Dispose and the finalizer unadvise any sinks that remain, and all of this
 * shared state is guarded by locking on the instance.
 */
namespace comMessage
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    using System.Runtime.InteropServices;


    sealed partial class __comMsg_EventProvider : __comMsg_Event, IDisposable
    {
        private void Init()
        {
            IConnectionPoint pCP = null;

            // FindConnectionPoint locates the connection point for the event interface identified
            // by these bytes.
            Guid guid = new Guid(new byte[] { 177, 31, 168, 2, 11, 241, 18, 70, 187, 48, 235, 90, 186, 216, 93, 34 });
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);

            m_ConnectionPoint = pCP;
            // The list is created together with the connection point, so outside the lock the two
            // are either both null or both set.
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_Timer(__comMsg_TimerEventHandler NewDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __comMsg_SinkHelper newSink = new __comMsg_SinkHelper();
                int cookie = 0;
                // The sink is advised before it is stored, and its cookie is kept so that
                // remove_Timer and the finalizer can later unadvise exactly this sink.
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_TimerDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(newSink);
            }
            finally { Monitor.Exit(this); }
        }

        public void remove_Timer(__comMsg_TimerEventHandler RemoveDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i++)
                    {
                        __comMsg_SinkHelper sink = (__comMsg_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the first sink whose delegate equals RemoveDelegate is removed, so
                        // a delegate added twice needs two removes.
                        if (sink.m_TimerDelegate != null && sink.m_TimerDelegate.Equals(RemoveDelegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // cnt is the count taken before RemoveAt, so a cnt of 1 means the list
                            // is now empty; the connection point is released, and the next
                            // add_Timer runs Init again.
                            if (cnt <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally { Monitor.Exit(this); }
        }

        public __comMsg_EventProvider(Object container)
        {
            // The cast throws if container does not implement IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// The finalizer that Dispose runs: unadvises every sink and releases the connection point.
        /// </summary>
        ~__comMsg_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                // A null connection point means no handler is attached, so there is nothing to
                // unadvise or release.
                if (this.m_ConnectionPoint != null)
                {
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                        this.m_ConnectionPoint.Unadvise(((__comMsg_SinkHelper)this.m_aEventSinkHelpers[i]).m_dwCookie);
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Suppressing finalization keeps the collector from running the same cleanup a second
            // time.
            GC.SuppressFinalize(this);
        }

        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
    }
}
