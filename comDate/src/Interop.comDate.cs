/*
 * Subscribes .NET handlers to a COM object's outgoing events through that object's connection
 * point. The constructor keeps the container, and the first add of any event runs Init to look up
 * the connection point and create the helper list. Each add wraps the handler in a new sink
 * helper, advises it to the connection point and stores the helper with its cookie. Each remove
 * unadvises the first matching helper, and removing the last helper releases the connection point
 * so a later add connects again. All six events share one helper list and one connection point,
 * and every add and remove holds a lock on this instance.
 */
namespace comDate {
    internal sealed partial class __comDate1_EventProvider
    : __comDate1_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init, so it must stay alive for as long as
        /// handlers may be added.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One list holds the helpers of all six events together. It is null before the first add
        /// and again after the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means not connected. The add methods test it to decide whether Init must
        /// run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only with the lock held and only while the connection point is null. Every later
        /// add and remove depends on the two fields it sets.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The GUID names the outgoing event interface whose connection point is requested from
            // the container.
            System.Guid tmpGuid = new System.Guid(new byte[] { 82, 227, 29, 111, 119, 35, 222, 74, 148, 108, 227, 139, 245, 172, 3, 155 });
            // The ComTypes signature turns a failing HRESULT into an exception. Both fields are
            // then left unset, so the next add tries the lookup again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // Init is reached again only after the list was set to null, so any earlier helpers
            // are already gone when this fresh list replaces it.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Adding the same handler twice creates two helpers with two cookies, and each one needs
        /// its own remove call.
        /// </summary>
        public void add_Changed(__comDate1_ChangedEventHandler handler)
        {
            // The lock is taken before the try block, so finally releases it only after it was
            // actually acquired.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __comDate1_SinkHelper tmp = new __comDate1_SinkHelper();
                int cookie = 0;
                // Advise gives the helper to the COM object and returns the cookie that Unadvise
                // needs later. If Advise throws, the helper is never added to the list and finally
                // still releases the lock.
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_ChangedDelegate = handler;
                // The helper is stored only after it was advised, so every entry in the list has a
                // valid cookie.
                m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only the first helper whose Changed delegate equals the handler is removed. If there is
        /// no match, or nothing was ever added, the method does nothing.
        /// </summary>
        public void remove_Changed(__comDate1_ChangedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // The count covers the helpers of every event, because all events share one
                    // list.
                    int sinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < sinkCount; index ++)
                    {
                        __comDate1_SinkHelper tmp = ((__comDate1_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Delegate Equals compares target and method, so a separately created
                        // delegate for the same method still matches. A helper that holds a null
                        // delegate is never matched here.
                        if ((tmp.m_ChangedDelegate != null) && tmp.m_ChangedDelegate.Equals(handler))
                        {
                            // The break right after this block keeps the loop from reading past
                            // the list that RemoveAt just made shorter.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            // The count was taken before RemoveAt, so a value of 1 means the list
                            // is now empty. Example: with one Changed helper and one KeyUp helper,
                            // the count is 2, and removing the Changed handler keeps the
                            // connection point. A later KeyUp removal sees 1 and releases it.
                            if (sinkCount == 1)
                            {
                                // Setting both fields to null afterwards sends the next add back
                                // through Init.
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
        /// <summary>
        /// Follows the same steps as add_Changed, except the handler is stored in the DateError
        /// slot of its own helper.
        /// </summary>
        public void add_DateError(__comDate1_DateErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __comDate1_SinkHelper tmp = new __comDate1_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_DateErrorDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The match only checks DateError delegates, so a handler registered for another event
        /// with the same delegate is not touched.
        /// </summary>
        public void remove_DateError(__comDate1_DateErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int sinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < sinkCount; index ++)
                    {
                        __comDate1_SinkHelper tmp = ((__comDate1_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((tmp.m_DateErrorDelegate != null) && tmp.m_DateErrorDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (sinkCount == 1)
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
        /// <summary>
        /// Each DblClick subscription gets its own advise and cookie, separate from those of other
        /// events.
        /// </summary>
        public void add_DblClick(__comDate1_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __comDate1_SinkHelper tmp = new __comDate1_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The release of the connection point depends on the total count of all events, not only
        /// on DblClick helpers.
        /// </summary>
        public void remove_DblClick(__comDate1_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int sinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < sinkCount; index ++)
                    {
                        __comDate1_SinkHelper tmp = ((__comDate1_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((tmp.m_DblClickDelegate != null) && tmp.m_DblClickDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (sinkCount == 1)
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
        /// <summary>
        /// Init runs here only if no event currently has a subscriber.
        /// </summary>
        public void add_KeyDown(__comDate1_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __comDate1_SinkHelper tmp = new __comDate1_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removing a KeyDown handler that was never added leaves the list and the connection point
        /// unchanged.
        /// </summary>
        public void remove_KeyDown(__comDate1_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int sinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < sinkCount; index ++)
                    {
                        __comDate1_SinkHelper tmp = ((__comDate1_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((tmp.m_KeyDownDelegate != null) && tmp.m_KeyDownDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (sinkCount == 1)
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
        /// <summary>
        /// Each KeyPress handler gets its own helper, and the helper is kept in the list only after
        /// Advise succeeds.
        /// </summary>
        public void add_KeyPress(__comDate1_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __comDate1_SinkHelper tmp = new __comDate1_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The helper is removed from the list before Unadvise, so if Unadvise throws, the helper
        /// is already gone from the list.
        /// </summary>
        public void remove_KeyPress(__comDate1_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int sinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < sinkCount; index ++)
                    {
                        __comDate1_SinkHelper tmp = ((__comDate1_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((tmp.m_KeyPressDelegate != null) && tmp.m_KeyPressDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (sinkCount == 1)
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
        /// <summary>
        /// Follows the same lazy Init, advise, then store sequence as the other add methods.
        /// </summary>
        public void add_KeyUp(__comDate1_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __comDate1_SinkHelper tmp = new __comDate1_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(tmp, out cookie);
                tmp.m_dwCookie = cookie;
                tmp.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(tmp);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// When this removes the last helper of any event, the connection point is released and the
        /// helper list is set to null.
        /// </summary>
        public void remove_KeyUp(__comDate1_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int sinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < sinkCount; index ++)
                    {
                        __comDate1_SinkHelper tmp = ((__comDate1_SinkHelper)(m_aEventSinkHelpers[index]));
                        if ((tmp.m_KeyUpDelegate != null) && tmp.m_KeyUpDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                            if (sinkCount == 1)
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
        /// <summary>
        /// The cast queries the COM object for the container interface and throws if it is missing.
        /// Connection points are not looked up until the first add.
        /// </summary>
        public __comDate1_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        /// <summary>
        /// Once Dispose has run, the provider should not be used again unless Cleanup leaves it in
        /// a state where adds can reconnect.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            // Once the finalizer's cleanup has run here, this keeps the runtime from running it a
            // second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
