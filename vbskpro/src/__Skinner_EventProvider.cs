/*
 * Lets managed code subscribe to the events of a COM object through one of its connection points.
 * The constructor keeps the object as a connection-point container, and the first add call uses it
 * to look up one connection point and create the sink list. Each add call creates a new sink
 * helper, advises it on that connection point, and stores the returned cookie and the handler in
 * it before keeping it in the list. Each remove call finds the first sink holding an equal
 * handler, unadvises its cookie and drops it. When the last sink goes, the connection point is
 * released and both fields return to null, so a later add starts over. Add and remove calls all
 * lock on the instance, which serializes them against each other.
 */
namespace vbskpro
{

    internal sealed partial class __Skinner_EventProvider : __Skinner_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor; Init fetches the connection point from it each time it
        /// runs.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first add and again after the last sink is removed; a null here is what
        /// makes an add call run Init first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Holds one sink helper per successful add, in the order added, across every event kind;
        /// remove calls treat a null list as nothing subscribed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Looks up the connection point for one outgoing interface and starts an empty sink list;
        /// called only from add methods, under the instance lock, while the connection point is
        /// null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // The fixed bytes build the interface identifier passed to FindConnectionPoint; it is
            // held in a local because that call takes the Guid by reference.
            System.Guid tmp2 = new System.Guid(new byte[]{ 51, 79, 47, 45, 49, 177, 81, 68, 187, 170, 220, 51, 197, 34, 254, 133});
            // A failing result from the container surfaces as an exception here, so Init stops
            // before either field is assigned and both stay as they were.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            // Assigned only after the lookup returns, so a failed lookup leaves the field null and
            // the next add tries Init again.
            m_ConnectionPoint = tmp;
            // A fresh list replaces any earlier one, which is why Init is only run while the
            // connection point is null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Subscribes handler to HelpButtonClick through its own advised sink; adding the same
        /// handler twice gives two sinks and two cookies, and two removes are then needed to undo
        /// both.
        /// </summary>
        public void add_HelpButtonClick(__Skinner_HelpButtonClickEventHandler handler)
        {
            try
            {
                // Locking on the instance makes Init, Advise and the list update one step relative
                // to every other add and remove here, so a second first call waits and then finds
                // the connection point already set.
                System.Threading.Monitor.Enter(this);
                // The connection point is looked up lazily, on the first subscription of any event
                // kind.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // Each subscription gets its own sink rather than sharing one, so each can later
                // be unadvised alone by its cookie.
                __Skinner_SinkHelper eventSink = new __Skinner_SinkHelper();
                int cookie = 0;
                // Advise hands the sink to the COM source and returns the cookie identifying this
                // subscription; if it throws, the sink is never added to the list.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                // The cookie is kept on the sink because the matching remove must pass exactly
                // this value to Unadvise.
                eventSink.m_dwCookie = cookie;
                // Only this event's delegate field is set on the sink, so remove calls for other
                // event kinds pass over it.
                eventSink.m_HelpButtonClickDelegate = handler;
                // The sink is listed only after Advise succeeded, so the list holds advised sinks
                // only.
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                // Runs even when Init or Advise throws, so the lock is always given back.
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes only the first sink whose HelpButtonClick handler equals handler; a handler
        /// never added, or a call when nothing is subscribed, changes nothing.
        /// </summary>
        public void remove_HelpButtonClick(__Skinner_HelpButtonClickEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                {
                    // A null list means no add has happened yet, or the last sink was already
                    // removed.
                    if (m_aEventSinkHelpers != null)
                    {
                        // The count is taken before the loop; since the loop breaks right after
                        // RemoveAt, the shortened list is never indexed again.
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __Skinner_SinkHelper eventSink = (__Skinner_SinkHelper) m_aEventSinkHelpers[i];
                            // Sinks created for other event kinds have no HelpButtonClick handler
                            // and are skipped.
                            if (eventSink.m_HelpButtonClickDelegate != null)
                            {
                                // Delegate equality compares target and method, so a new delegate
                                // built from the same method on the same object still matches; a
                                // null handler matches nothing.
                                if (eventSink.m_HelpButtonClickDelegate.Equals(handler))
                                {
                                    // The sink leaves the list before Unadvise; if Unadvise
                                    // throws, it is already gone and the release step below is
                                    // skipped.
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                                    // count is the size before removal, so a value of 1 means the
                                    // list is now empty. Example: with 3 sinks count is 3, 2
                                    // remain and the connection point stays; with 1 sink count is
                                    // 1 and it is released.
                                    if (count <= 1)
                                    {
                                        // Drops the runtime wrapper's reference to the connection
                                        // point; nulling both fields afterward makes the next add
                                        // run Init again.
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                    }
                                    // Stops after the first match, so one call undoes one add.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock whether or not a sink was found or Unadvise threw.
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes handler to CustomButtonClick with its own sink; that sink shares the single
        /// connection point and list with sinks of every other event kind.
        /// </summary>
        public void add_CustomButtonClick(__Skinner_CustomButtonClickEventHandler handler)
        {
            try
            {
                // Same instance lock as every other add and remove, so the lazy Init below cannot
                // race another first subscription.
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    // After a remove emptied the list, Init runs again here and fetches a new
                    // connection point from the same container.
                    Init();
                }
                __Skinner_SinkHelper eventSink = new __Skinner_SinkHelper();
                // Starts at 0 only to satisfy definite assignment; the value used afterward is the
                // one Advise writes.
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_CustomButtonClickDelegate = handler;
                // Appending keeps subscriptions in add order, which decides which sink a later
                // remove finds first.
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Searches the shared list, which mixes sinks of all event kinds, for the first whose
        /// CustomButtonClick handler equals handler.
        /// </summary>
        public void remove_CustomButtonClick(__Skinner_CustomButtonClickEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                {
                    // Nothing is subscribed while the list is null, so the call returns without
                    // touching the connection point.
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __Skinner_SinkHelper eventSink = (__Skinner_SinkHelper) m_aEventSinkHelpers[i];
                            if (eventSink.m_CustomButtonClickDelegate != null)
                            {
                                // When the same handler was added twice, the earlier sink matches
                                // first and is the one unadvised.
                                if (eventSink.m_CustomButtonClickDelegate.Equals(handler))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    // Uses the cookie stored by the matching add call, ending only
                                    // that one subscription.
                                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                                    // Example with mixed kinds: one HelpButtonClick sink and one
                                    // CustomButtonClick sink give count 2, so removing the
                                    // CustomButtonClick handler keeps the connection point for the
                                    // other.
                                    if (count <= 1)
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
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes handler to ChangeSkinDialogHelpClick; the sink gets its cookie before the
        /// handler is stored, and both are set before the sink joins the list.
        /// </summary>
        public void add_ChangeSkinDialogHelpClick(__Skinner_ChangeSkinDialogHelpClickEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __Skinner_SinkHelper eventSink = new __Skinner_SinkHelper();
                int cookie = 0;
                // Every call advises a separate sink, so the connection point ends up with one
                // advisory connection per listed sink.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_ChangeSkinDialogHelpClickDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Undoes one ChangeSkinDialogHelpClick subscription; with several equal handlers listed,
        /// repeated calls remove them front to back.
        /// </summary>
        public void remove_ChangeSkinDialogHelpClick(__Skinner_ChangeSkinDialogHelpClickEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __Skinner_SinkHelper eventSink = (__Skinner_SinkHelper) m_aEventSinkHelpers[i];
                            if (eventSink.m_ChangeSkinDialogHelpClickDelegate != null)
                            {
                                if (eventSink.m_ChangeSkinDialogHelpClickDelegate.Equals(handler))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    // Unadvise runs while the connection point is still held,
                                    // before the empty-list check may release it.
                                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                                    if (count <= 1)
                                    {
                                        // Reached only when the list is now empty, so no listed
                                        // sink still needs this connection point.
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
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes handler to MinToBarStateChange; it runs Init first when no connection point
        /// is held.
        /// </summary>
        public void add_MinToBarStateChange(__Skinner_MinToBarStateChangeEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __Skinner_SinkHelper eventSink = new __Skinner_SinkHelper();
                int cookie = 0;
                // If Init threw, this line is never reached, since the exception leaves through
                // the finally block.
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_MinToBarStateChangeDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Undoes one MinToBarStateChange subscription, leaving sinks of all other event kinds
        /// advised.
        /// </summary>
        public void remove_MinToBarStateChange(__Skinner_MinToBarStateChangeEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __Skinner_SinkHelper eventSink = (__Skinner_SinkHelper) m_aEventSinkHelpers[i];
                            if (eventSink.m_MinToBarStateChangeDelegate != null)
                            {
                                if (eventSink.m_MinToBarStateChangeDelegate.Equals(handler))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    // The sink's cookie is the only link back to this
                                    // subscription, so it is read from the sink just removed.
                                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                                    if (count <= 1)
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
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes handler to AlwaysOnTopStateChange with its own sink and cookie.
        /// </summary>
        public void add_AlwaysOnTopStateChange(__Skinner_AlwaysOnTopStateChangeEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __Skinner_SinkHelper eventSink = new __Skinner_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_AlwaysOnTopStateChangeDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Undoes one AlwaysOnTopStateChange subscription; a handler never added leaves the list
        /// and connection point as they were.
        /// </summary>
        public void remove_AlwaysOnTopStateChange(__Skinner_AlwaysOnTopStateChangeEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __Skinner_SinkHelper eventSink = (__Skinner_SinkHelper) m_aEventSinkHelpers[i];
                            if (eventSink.m_AlwaysOnTopStateChangeDelegate != null)
                            {
                                if (eventSink.m_AlwaysOnTopStateChangeDelegate.Equals(handler))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                                    // Because count includes sinks of every event kind, the
                                    // release happens only when this was the very last
                                    // subscription of any kind.
                                    if (count <= 1)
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
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes handler to BeforeShowChangeSkinDialog through a newly advised sink.
        /// </summary>
        public void add_BeforeShowChangeSkinDialog(__Skinner_BeforeShowChangeSkinDialogEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __Skinner_SinkHelper eventSink = new __Skinner_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_BeforeShowChangeSkinDialogDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Undoes one BeforeShowChangeSkinDialog subscription, matching by delegate equality.
        /// </summary>
        public void remove_BeforeShowChangeSkinDialog(__Skinner_BeforeShowChangeSkinDialogEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __Skinner_SinkHelper eventSink = (__Skinner_SinkHelper) m_aEventSinkHelpers[i];
                            if (eventSink.m_BeforeShowChangeSkinDialogDelegate != null)
                            {
                                if (eventSink.m_BeforeShowChangeSkinDialogDelegate.Equals(handler))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                                    if (count <= 1)
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        // Nulling the list together with the connection point
                                        // keeps both fields null or both set, which Init and the
                                        // null checks rely on.
                                        m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes handler to AfterShowChangeSkinDialog through a newly advised sink.
        /// </summary>
        public void add_AfterShowChangeSkinDialog(__Skinner_AfterShowChangeSkinDialogEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __Skinner_SinkHelper eventSink = new __Skinner_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_AfterShowChangeSkinDialogDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Undoes one AfterShowChangeSkinDialog subscription.
        /// </summary>
        public void remove_AfterShowChangeSkinDialog(__Skinner_AfterShowChangeSkinDialogEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __Skinner_SinkHelper eventSink = (__Skinner_SinkHelper) m_aEventSinkHelpers[i];
                            if (eventSink.m_AfterShowChangeSkinDialogDelegate != null)
                            {
                                if (eventSink.m_AfterShowChangeSkinDialogDelegate.Equals(handler))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                                    if (count <= 1)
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
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes handler to AnyFormLoad through a newly advised sink.
        /// </summary>
        public void add_AnyFormLoad(__Skinner_AnyFormLoadEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __Skinner_SinkHelper eventSink = new __Skinner_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_AnyFormLoadDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Undoes one AnyFormLoad subscription.
        /// </summary>
        public void remove_AnyFormLoad(__Skinner_AnyFormLoadEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __Skinner_SinkHelper eventSink = (__Skinner_SinkHelper) m_aEventSinkHelpers[i];
                            if (eventSink.m_AnyFormLoadDelegate != null)
                            {
                                if (eventSink.m_AnyFormLoadDelegate.Equals(handler))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                                    if (count <= 1)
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
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes handler to AnyFormUnLoad through a newly advised sink.
        /// </summary>
        public void add_AnyFormUnLoad(__Skinner_AnyFormUnLoadEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __Skinner_SinkHelper eventSink = new __Skinner_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_AnyFormUnLoadDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Undoes one AnyFormUnLoad subscription.
        /// </summary>
        public void remove_AnyFormUnLoad(__Skinner_AnyFormUnLoadEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __Skinner_SinkHelper eventSink = (__Skinner_SinkHelper) m_aEventSinkHelpers[i];
                            if (eventSink.m_AnyFormUnLoadDelegate != null)
                            {
                                if (eventSink.m_AnyFormUnLoadDelegate.Equals(handler))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                                    if (count <= 1)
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
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes handler to EnableChange through a newly advised sink.
        /// </summary>
        public void add_EnableChange(__Skinner_EnableChangeEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __Skinner_SinkHelper eventSink = new __Skinner_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(eventSink, out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_EnableChangeDelegate = handler;
                m_aEventSinkHelpers.Add(eventSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Undoes one EnableChange subscription.
        /// </summary>
        public void remove_EnableChange(__Skinner_EnableChangeEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __Skinner_SinkHelper eventSink = (__Skinner_SinkHelper) m_aEventSinkHelpers[i];
                            if (eventSink.m_EnableChangeDelegate != null)
                            {
                                if (eventSink.m_EnableChangeDelegate.Equals(handler))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);

                                    if (count <= 1)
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
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Casts obj to the connection-point container; an object that does not support that
        /// interface fails here, before any subscription. No connection point is looked up until
        /// the first add.
        /// </summary>
        public __Skinner_EventProvider(object obj)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) obj;
        }
        /// <summary>
        /// Runs Cleanup and then tells the garbage collector not to call a finalizer for this
        /// instance; it does not take the instance lock used by add and remove.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
