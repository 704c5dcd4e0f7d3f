/*
 * Connects a COM object's connection-point events to .NET delegates for eight event kinds: Click,
 * DblClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseMove and MouseUp. The constructor keeps the
 * object as a connection-point container, and the first add_ call after construction or teardown
 * runs Init to look up one connection point by a fixed GUID and to create the helper list. Each
 * add_ call creates a new sink helper, advises it on that connection point and stores the returned
 * cookie and the delegate in it. Each remove_ call unadvises and drops the first helper whose
 * matching delegate equals the argument, and releases the connection point once the list empties.
 * Every add_ and remove_ method locks on the instance because they all share m_ConnectionPoint and
 * m_aEventSinkHelpers.
 */
namespace comSaleInvoiceFind
{
    using System.Runtime.InteropServices;

    internal sealed partial class __comSLSInvoiceFind_EventProvider : comSaleInvoiceFind.__comSLSInvoiceFind_Event, System.IDisposable
    {
        /// <summary>
        /// Set only by the constructor and never cleared, so Init can run again after a full
        /// teardown and query the same container for a fresh connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per successful add_ call, whatever the event kind, so all eight events
        /// share this list. It is null before the first add_ and again after the last helper is
        /// removed, and it is always null or non-null together with m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means "not connected yet" to the add_ methods, which then call Init. The
        /// remove_ methods test the helper list instead, which works because both fields are set
        /// and cleared together.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Initialization.  Assumes that m_ConnectionPoint is already null.
        /// </summary>
        private void Init ()
        {
            // Declared locally and copied to the field only after FindConnectionPoint returns, so
            // an exception from the lookup leaves both fields unchanged and the next add_ call
            // simply tries Init again.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pIConnectionPoint = null;
            System.Guid pGuid;
            // The fixed 16-byte array is the interface identifier passed to FindConnectionPoint;
            // it selects which outgoing interface's connection point the container returns.
            pGuid = new System.Guid(new byte[] { 36, 9, 99, 39, 227, 181, 212, 67, 145, 149, 49,
                                   171, 193, 41, 8, 26 });
            // The ComTypes interface reports a failing HRESULT as an exception, which propagates
            // out through the calling add_ method after its finally block releases the lock.
            m_ConnectionPointContainer.FindConnectionPoint(ref pGuid, out pIConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pIConnectionPoint;
            // A new empty list replaces any earlier one; that is harmless, because teardown
            // already nulled the old list together with the connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }    // __comSLSInvoiceFind_EventProvider.Init

        /// <summary>
        /// Subscribes a Click handler by giving it its own sink helper and its own Advise
        /// registration, so handlers for other events are unaffected.
        /// </summary>
        public void add_Click (comSaleInvoiceFind.__comSLSInvoiceFind_ClickEventHandler h)
        {
            // Thread safety
            System.Threading.Monitor.Enter(this);
            // Monitor.Enter runs before the try, so the finally block exits only a lock that was
            // really taken, even if Init or Advise throws inside.
            try
            {
                // True on the first subscription of any kind and again after the last remove_ call
                // has torn the connection down.
                if (m_ConnectionPoint == null)
                    Init();  // Assumes that m_ConnectionPoint is already null.

                // A new helper is created for every call, so adding the same delegate twice
                // advises twice and needs two remove_Click calls to undo.
                __comSLSInvoiceFind_SinkHelper pSink = new __comSLSInvoiceFind_SinkHelper ();
                int cookie = 0;
                // Advise hands the helper to the COM object and returns the cookie that Unadvise
                // needs later; if it throws, the helper is never added to the list and nothing
                // needs to be undone.
                m_ConnectionPoint.Advise (pSink, out cookie);

                // Set the cookie and delegate
                pSink.m_dwCookie = cookie;
                // Only the Click delegate is stored in this helper, which is what lets
                // remove_Click find it by testing that one field.
                pSink.m_ClickDelegate = h;

                // Register this new SinkHelper instance
                m_aEventSinkHelpers.Add (pSink);
            }
            finally
            {
                // Releases the instance lock on both the normal and the exception path, so a
                // failed subscription does not block later add_ or remove_ calls.
                System.Threading.Monitor.Exit(this);
            }
        }  // __comSLSInvoiceFind_EventProvider.add_Click

        /// <summary>
        /// Removes one Click subscription whose delegate equals h; it does nothing if no helper
        /// matches or if nothing has been added yet.
        /// </summary>
        public void remove_Click (comSaleInvoiceFind.__comSLSInvoiceFind_ClickEventHandler h)
        {
            // Thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means there are no subscriptions at all, so the call returns without
                // touching the connection point.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read once before the loop; this is safe for indexing only
                    // because the loop stops with break right after RemoveAt shrinks the list.
                    int    icbEventSinks  = m_aEventSinkHelpers.Count;
                    
                    for (int i=0; i<icbEventSinks; ++i)
                    {
                        comSaleInvoiceFind.__comSLSInvoiceFind_SinkHelper pSink = (comSaleInvoiceFind.__comSLSInvoiceFind_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers created for other events keep this field unset, so they are
                        // skipped. Delegate Equals compares the target and the method, so a new
                        // delegate built from the same instance method still matches.
                        if (pSink.m_ClickDelegate != null  &&
                            pSink.m_ClickDelegate.Equals(h))
                        {
                            // Remove this SinkHelper instance
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise connection point
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                            // Release and cleanup if last one in event sink helper collection
                            if (icbEventSinks <= 1)
                            {
                                // icbEventSinks is the count before removal, so a value of 1 means
                                // the list is now empty. For example, with a Click helper and a
                                // KeyDown helper, removing Click sees 2 and keeps the connection;
                                // a later remove_KeyDown sees 1 and releases it.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint      = null;
                                m_aEventSinkHelpers    = null;
                            }
                            // Stops after the first match, so each call removes at most one
                            // helper, and the stale count is never used to index past the end.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }    // __comSLSInvoiceFind_EventProvider.remove_Click

        /// <summary>
        /// Same pattern as add_Click, but the helper carries the DblClick delegate; it shares the
        /// connection point and list with every other event kind.
        /// </summary>
        public void add_DblClick (comSaleInvoiceFind.__comSLSInvoiceFind_DblClickEventHandler h)
        {
            // Thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                // Any earlier subscription of any kind has already connected, so Init runs only
                // when nothing is currently subscribed.
                if (m_ConnectionPoint == null)
                    Init();  // Assumes that m_ConnectionPoint is already null.

                __comSLSInvoiceFind_SinkHelper pSink = new __comSLSInvoiceFind_SinkHelper ();
                int cookie = 0;
                // The cookie is written to the helper only after Advise succeeds, so a stored
                // cookie always belongs to a live registration.
                m_ConnectionPoint.Advise (pSink, out cookie);

                // Set the cookie and delegate
                pSink.m_dwCookie = cookie;
                pSink.m_DblClickDelegate = h;

                // Register this new SinkHelper instance
                m_aEventSinkHelpers.Add (pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }  // __comSLSInvoiceFind_EventProvider.add_DblClick

        /// <summary>
        /// Finds the first helper holding a DblClick delegate equal to h, unadvises it and removes
        /// it from the shared list.
        /// </summary>
        public void remove_DblClick (comSaleInvoiceFind.__comSLSInvoiceFind_DblClickEventHandler h)
        {
            // Thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Counts helpers of all event kinds, so the release below happens only when
                    // this was the last subscription overall, not just the last double-click one.
                    int    icbEventSinks  = m_aEventSinkHelpers.Count;
                    
                    for (int i=0; i<icbEventSinks; ++i)
                    {
                        comSaleInvoiceFind.__comSLSInvoiceFind_SinkHelper pSink = (comSaleInvoiceFind.__comSLSInvoiceFind_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_DblClickDelegate != null  &&
                            pSink.m_DblClickDelegate.Equals(h))
                        {
                            // Remove this SinkHelper instance
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise connection point
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                            // Release and cleanup if last one in event sink helper collection
                            if (icbEventSinks <= 1)
                            {
                                // Runs only when the list held one helper before removal, leaving
                                // no registrations on the connection point when it is released.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint      = null;
                                m_aEventSinkHelpers    = null;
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
        }    // __comSLSInvoiceFind_EventProvider.remove_DblClick

        /// <summary>
        /// Subscribes a KeyDown handler with its own helper and cookie; calling it twice with one
        /// delegate creates two independent registrations.
        /// </summary>
        public void add_KeyDown (comSaleInvoiceFind.__comSLSInvoiceFind_KeyDownEventHandler h)
        {
            // Thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();  // Assumes that m_ConnectionPoint is already null.

                __comSLSInvoiceFind_SinkHelper pSink = new __comSLSInvoiceFind_SinkHelper ();
                int cookie = 0;
                // If the COM object rejects the sink, the exception leaves m_ConnectionPoint set,
                // and the list stays as it was because no helper was added.
                m_ConnectionPoint.Advise (pSink, out cookie);

                // Set the cookie and delegate
                pSink.m_dwCookie = cookie;
                pSink.m_KeyDownDelegate = h;

                // Register this new SinkHelper instance
                m_aEventSinkHelpers.Add (pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }  // __comSLSInvoiceFind_EventProvider.add_KeyDown

        /// <summary>
        /// Unsubscribes one KeyDown helper whose delegate equals h; if none matches, the list and
        /// connection point stay untouched.
        /// </summary>
        public void remove_KeyDown (comSaleInvoiceFind.__comSLSInvoiceFind_KeyDownEventHandler h)
        {
            // Thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int    icbEventSinks  = m_aEventSinkHelpers.Count;
                    
                    for (int i=0; i<icbEventSinks; ++i)
                    {
                        comSaleInvoiceFind.__comSLSInvoiceFind_SinkHelper pSink = (comSaleInvoiceFind.__comSLSInvoiceFind_SinkHelper)m_aEventSinkHelpers[i];
                        // The null test skips helpers made for other events before Equals is
                        // called on the stored delegate.
                        if (pSink.m_KeyDownDelegate != null  &&
                            pSink.m_KeyDownDelegate.Equals(h))
                        {
                            // Remove this SinkHelper instance
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise connection point
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                            // Release and cleanup if last one in event sink helper collection
                            if (icbEventSinks <= 1)
                            {
                                // After this and the two nulling lines, the next add_ call of any
                                // kind finds a null connection point and runs Init again on the
                                // stored container.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint      = null;
                                m_aEventSinkHelpers    = null;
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
        }    // __comSLSInvoiceFind_EventProvider.remove_KeyDown

        /// <summary>
        /// Adds a KeyPress handler; the steps match the other add_ methods and differ only in which
        /// delegate field of the helper is set.
        /// </summary>
        public void add_KeyPress (comSaleInvoiceFind.__comSLSInvoiceFind_KeyPressEventHandler h)
        {
            // Thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();  // Assumes that m_ConnectionPoint is already null.

                __comSLSInvoiceFind_SinkHelper pSink = new __comSLSInvoiceFind_SinkHelper ();
                int cookie = 0;
                // Each Advise call yields its own cookie, which is why every helper keeps its own
                // m_dwCookie instead of sharing one per event kind.
                m_ConnectionPoint.Advise (pSink, out cookie);

                // Set the cookie and delegate
                pSink.m_dwCookie = cookie;
                pSink.m_KeyPressDelegate = h;

                // Register this new SinkHelper instance
                m_aEventSinkHelpers.Add (pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }  // __comSLSInvoiceFind_EventProvider.add_KeyPress

        /// <summary>
        /// Removes the first matching KeyPress subscription; only helpers whose KeyPress delegate
        /// is set are candidates.
        /// </summary>
        public void remove_KeyPress (comSaleInvoiceFind.__comSLSInvoiceFind_KeyPressEventHandler h)
        {
            // Thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int    icbEventSinks  = m_aEventSinkHelpers.Count;
                    
                    for (int i=0; i<icbEventSinks; ++i)
                    {
                        comSaleInvoiceFind.__comSLSInvoiceFind_SinkHelper pSink = (comSaleInvoiceFind.__comSLSInvoiceFind_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_KeyPressDelegate != null  &&
                            pSink.m_KeyPressDelegate.Equals(h))
                        {
                            // Remove this SinkHelper instance
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise connection point
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                            // Release and cleanup if last one in event sink helper collection
                            if (icbEventSinks <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint      = null;
                                // Clearing the list is what makes later remove_ calls return at
                                // once until some add_ call creates a new one.
                                m_aEventSinkHelpers    = null;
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
        }    // __comSLSInvoiceFind_EventProvider.remove_KeyPress

        /// <summary>
        /// Adds a KeyUp handler through a fresh helper advised on the shared connection point.
        /// </summary>
        public void add_KeyUp (comSaleInvoiceFind.__comSLSInvoiceFind_KeyUpEventHandler h)
        {
            // Thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();  // Assumes that m_ConnectionPoint is already null.

                __comSLSInvoiceFind_SinkHelper pSink = new __comSLSInvoiceFind_SinkHelper ();
                int cookie = 0;
                m_ConnectionPoint.Advise (pSink, out cookie);

                // Set the cookie and delegate
                pSink.m_dwCookie = cookie;
                // Only the KeyUp field is set, so this helper matches only in remove_KeyUp.
                pSink.m_KeyUpDelegate = h;

                // Register this new SinkHelper instance
                m_aEventSinkHelpers.Add (pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }  // __comSLSInvoiceFind_EventProvider.add_KeyUp

        /// <summary>
        /// Unadvises and removes one helper whose KeyUp delegate equals h, tearing down the
        /// connection if it was the only helper left.
        /// </summary>
        public void remove_KeyUp (comSaleInvoiceFind.__comSLSInvoiceFind_KeyUpEventHandler h)
        {
            // Thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int    icbEventSinks  = m_aEventSinkHelpers.Count;
                    
                    for (int i=0; i<icbEventSinks; ++i)
                    {
                        comSaleInvoiceFind.__comSLSInvoiceFind_SinkHelper pSink = (comSaleInvoiceFind.__comSLSInvoiceFind_SinkHelper)m_aEventSinkHelpers[i];
                        // Equality, not identity, decides the match, so any delegate equal to the
                        // subscribed one can remove it.
                        if (pSink.m_KeyUpDelegate != null  &&
                            pSink.m_KeyUpDelegate.Equals(h))
                        {
                            // Remove this SinkHelper instance
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise connection point
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                            // Release and cleanup if last one in event sink helper collection
                            if (icbEventSinks <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint      = null;
                                m_aEventSinkHelpers    = null;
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
        }    // __comSLSInvoiceFind_EventProvider.remove_KeyUp

        /// <summary>
        /// Adds a MouseDown handler; the lock makes the check-then-Init sequence atomic against the
        /// other add_ and remove_ calls on this instance.
        /// </summary>
        public void add_MouseDown (comSaleInvoiceFind.__comSLSInvoiceFind_MouseDownEventHandler h)
        {
            // Thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();  // Assumes that m_ConnectionPoint is already null.

                __comSLSInvoiceFind_SinkHelper pSink = new __comSLSInvoiceFind_SinkHelper ();
                int cookie = 0;
                // Registration happens before the helper is added to the list, so the list holds
                // only helpers that have a valid cookie.
                m_ConnectionPoint.Advise (pSink, out cookie);

                // Set the cookie and delegate
                pSink.m_dwCookie = cookie;
                pSink.m_MouseDownDelegate = h;

                // Register this new SinkHelper instance
                m_aEventSinkHelpers.Add (pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }  // __comSLSInvoiceFind_EventProvider.add_MouseDown

        /// <summary>
        /// Removes the first MouseDown helper whose delegate equals h; any duplicates stay
        /// registered until further calls.
        /// </summary>
        public void remove_MouseDown (comSaleInvoiceFind.__comSLSInvoiceFind_MouseDownEventHandler h)
        {
            // Thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int    icbEventSinks  = m_aEventSinkHelpers.Count;
                    
                    for (int i=0; i<icbEventSinks; ++i)
                    {
                        comSaleInvoiceFind.__comSLSInvoiceFind_SinkHelper pSink = (comSaleInvoiceFind.__comSLSInvoiceFind_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_MouseDownDelegate != null  &&
                            pSink.m_MouseDownDelegate.Equals(h))
                        {
                            // Remove this SinkHelper instance
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise connection point
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                            // Release and cleanup if last one in event sink helper collection
                            if (icbEventSinks <= 1)
                            {
                                // Reached only when one helper was in the list before this
                                // removal, so the connection point is released only after its last
                                // Unadvise.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint      = null;
                                m_aEventSinkHelpers    = null;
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
        }    // __comSLSInvoiceFind_EventProvider.remove_MouseDown

        /// <summary>
        /// Adds a MouseMove handler by the same create, advise, store and register steps as the
        /// other add_ methods.
        /// </summary>
        public void add_MouseMove (comSaleInvoiceFind.__comSLSInvoiceFind_MouseMoveEventHandler h)
        {
            // Thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();  // Assumes that m_ConnectionPoint is already null.

                __comSLSInvoiceFind_SinkHelper pSink = new __comSLSInvoiceFind_SinkHelper ();
                int cookie = 0;
                // Advise is called while the lock is held, so a concurrent remove_ call cannot
                // release the connection point in the middle of this registration.
                m_ConnectionPoint.Advise (pSink, out cookie);

                // Set the cookie and delegate
                pSink.m_dwCookie = cookie;
                pSink.m_MouseMoveDelegate = h;

                // Register this new SinkHelper instance
                m_aEventSinkHelpers.Add (pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }  // __comSLSInvoiceFind_EventProvider.add_MouseMove

        /// <summary>
        /// Unsubscribes one MouseMove handler; the call is a no-op when the list is null or nothing
        /// matches.
        /// </summary>
        public void remove_MouseMove (comSaleInvoiceFind.__comSLSInvoiceFind_MouseMoveEventHandler h)
        {
            // Thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int    icbEventSinks  = m_aEventSinkHelpers.Count;
                    
                    for (int i=0; i<icbEventSinks; ++i)
                    {
                        comSaleInvoiceFind.__comSLSInvoiceFind_SinkHelper pSink = (comSaleInvoiceFind.__comSLSInvoiceFind_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers for the other seven events have no MouseMove delegate and are
                        // skipped by the null test.
                        if (pSink.m_MouseMoveDelegate != null  &&
                            pSink.m_MouseMoveDelegate.Equals(h))
                        {
                            // Remove this SinkHelper instance
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise connection point
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                            // Release and cleanup if last one in event sink helper collection
                            if (icbEventSinks <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint      = null;
                                m_aEventSinkHelpers    = null;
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
        }    // __comSLSInvoiceFind_EventProvider.remove_MouseMove

        /// <summary>
        /// Adds a MouseUp handler with its own helper, cookie and Advise registration on the shared
        /// connection point.
        /// </summary>
        public void add_MouseUp (comSaleInvoiceFind.__comSLSInvoiceFind_MouseUpEventHandler h)
        {
            // Thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                    Init();  // Assumes that m_ConnectionPoint is already null.

                __comSLSInvoiceFind_SinkHelper pSink = new __comSLSInvoiceFind_SinkHelper ();
                int cookie = 0;
                // The out cookie starts at 0 and is overwritten by Advise; it is stored only if
                // Advise returns normally.
                m_ConnectionPoint.Advise (pSink, out cookie);

                // Set the cookie and delegate
                pSink.m_dwCookie = cookie;
                pSink.m_MouseUpDelegate = h;

                // Register this new SinkHelper instance
                m_aEventSinkHelpers.Add (pSink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }  // __comSLSInvoiceFind_EventProvider.add_MouseUp

        /// <summary>
        /// Removes the first helper whose MouseUp delegate equals h, unadvises it by its cookie and
        /// releases the connection when the list empties.
        /// </summary>
        public void remove_MouseUp (comSaleInvoiceFind.__comSLSInvoiceFind_MouseUpEventHandler h)
        {
            // Thread safety
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int    icbEventSinks  = m_aEventSinkHelpers.Count;
                    
                    for (int i=0; i<icbEventSinks; ++i)
                    {
                        comSaleInvoiceFind.__comSLSInvoiceFind_SinkHelper pSink = (comSaleInvoiceFind.__comSLSInvoiceFind_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSink.m_MouseUpDelegate != null  &&
                            pSink.m_MouseUpDelegate.Equals(h))
                        {
                            // Remove this SinkHelper instance
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Unadvise connection point
                            m_ConnectionPoint.Unadvise(pSink.m_dwCookie);

                            // Release and cleanup if last one in event sink helper collection
                            if (icbEventSinks <= 1)
                            {
                                // The helper count before removal decides this, so with three
                                // helpers of mixed kinds the connection survives until the last of
                                // the three is removed.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint      = null;
                                m_aEventSinkHelpers    = null;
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
        }    // __comSLSInvoiceFind_EventProvider.remove_MouseUp

        /// <summary>
        /// Stores the event source and does not connect yet; the connection point is looked up
        /// lazily by the first add_ call.
        /// </summary>
        public __comSLSInvoiceFind_EventProvider (object pUnk)
        {
            // For a COM object this cast queries for the container interface, and it throws
            // InvalidCastException if the object does not provide it, so a provider is never built
            // around an unusable source.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer )pUnk;
        }  // constructor __comSLSInvoiceFind_EventProvider.__comSLSInvoiceFind_EventProvider

        public void Dispose ()
        {
            // Looks up the non-public instance method named Finalize on the runtime type by
            // reflection and calls it directly on this instance.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Tells the runtime not to queue this object for finalization, since Dispose has
            // already called Finalize once.
            System.GC.SuppressFinalize(this);
        }
    }  // __comSLSInvoiceFind_EventProvider
}
