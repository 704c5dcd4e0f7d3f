/*
 * Connects .NET delegates to events raised by a COM source object for eight event kinds: Click,
 * DblClick, KeyDown, KeyPress, KeyUp, MouseDown, MouseMove and MouseUp. The constructor keeps the
 * object's connection-point container, and the first add_ call looks up one connection point on it
 * with a fixed interface id. Each add_ call registers a new sink helper through Advise, stores the
 * returned cookie and one delegate on that helper, and appends it to a shared list. Each remove_
 * call finds the first helper holding an equal delegate of its kind, removes it and calls Unadvise
 * with its cookie. When the last helper goes, the connection point is released and the list
 * dropped, so a later add_ looks the connection point up again. Every add_ and remove_ call holds
 * a lock on the instance while it changes the list and connection point.
 */
namespace comSaleReport
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    internal sealed partial class __comSaleRpt_EventProvider : __comSaleRpt_Event, IDisposable
    {
        /// <summary>
        /// Kept from construction so Init can look up the connection point again after the last
        /// handler has been removed and the connection point released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per registered handler, in registration order. It is null until
        /// the first add_ call and is set back to null when the last helper is removed, so remove_
        /// methods treat null as nothing registered.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Its null state is what the add_ methods test to decide whether Init must run. The
        /// remove_ methods release and clear it together with the list.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// The cast throws InvalidCastException here, at construction, if pContainer does not
        /// support IConnectionPointContainer, rather than on the first subscription.
        /// </summary>
        public __comSaleRpt_EventProvider(object pContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) pContainer;
        }
        /// <summary>
        /// Runs lazily from the add_ methods while the instance lock is held, and only when
        /// m_ConnectionPoint is null. It therefore starts a new empty list and never reuses helpers
        /// from a released connection point.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // Interface id of the outgoing event interface requested from the container. The
            // Guid(byte[]) constructor needs exactly 16 bytes.
            Guid gUID = new Guid(new byte[] { 50, 0x15, 0x57, 0xcc, 0x1a, 140, 0x91, 0x42, 0x83, 0x6d, 0x9d, 0x38, 0xbf, 0xb5, 0x60, 200 });
            m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out pCP);
            m_ConnectionPoint = (IConnectionPoint) pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// GC.SuppressFinalize stops the runtime from calling a finalizer for this instance once
        /// Cleanup has run.
        /// </summary>
        public void Dispose()
        {
            this.Cleanup();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Each call makes its own registration. Adding the same delegate twice creates two helpers
        /// with two cookies, and each needs its own remove_Click call.
        /// </summary>
        public void add_Click(__comSaleRpt_ClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Init runs on the first subscription, and again on the first subscription after
                // the last removal released the connection point.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __comSaleRpt_SinkHelper obj2 = new __comSaleRpt_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as a sink and returns a cookie for this
                // registration. If Advise throws, the helper is never added to the list, so the
                // list holds only advised helpers.
                this.m_ConnectionPoint.Advise(obj2, out cookie);
                // The cookie is kept on the helper because remove_Click passes it to Unadvise.
                obj2.m_dwCookie = cookie;
                // This helper gets only its Click delegate here, and remove_Click searches helpers
                // by that field alone.
                obj2.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(obj2);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Works like add_Click but fills m_DblClickDelegate. A delegate subscribed to both Click
        /// and DblClick therefore sits on two helpers, and removing it from one event leaves the
        /// other registered.
        /// </summary>
        public void add_DblClick(__comSaleRpt_DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __comSaleRpt_SinkHelper obj2 = new __comSaleRpt_SinkHelper();
                int cookie = 0;
                // Every event kind shares the one connection point; only the delegate field
                // differs from helper to helper.
                this.m_ConnectionPoint.Advise(obj2, out cookie);
                obj2.m_dwCookie = cookie;
                obj2.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(obj2);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in m_KeyDownDelegate.
        /// </summary>
        public void add_KeyDown(__comSaleRpt_KeyDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __comSaleRpt_SinkHelper obj2 = new __comSaleRpt_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(obj2, out cookie);
                obj2.m_dwCookie = cookie;
                obj2.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(obj2);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in m_KeyPressDelegate.
        /// </summary>
        public void add_KeyPress(__comSaleRpt_KeyPressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __comSaleRpt_SinkHelper obj2 = new __comSaleRpt_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(obj2, out cookie);
                obj2.m_dwCookie = cookie;
                obj2.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(obj2);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in m_KeyUpDelegate.
        /// </summary>
        public void add_KeyUp(__comSaleRpt_KeyUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __comSaleRpt_SinkHelper obj2 = new __comSaleRpt_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(obj2, out cookie);
                obj2.m_dwCookie = cookie;
                obj2.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(obj2);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in m_MouseDownDelegate.
        /// </summary>
        public void add_MouseDown(__comSaleRpt_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __comSaleRpt_SinkHelper obj2 = new __comSaleRpt_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(obj2, out cookie);
                obj2.m_dwCookie = cookie;
                obj2.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(obj2);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in m_MouseMoveDelegate.
        /// </summary>
        public void add_MouseMove(__comSaleRpt_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __comSaleRpt_SinkHelper obj2 = new __comSaleRpt_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(obj2, out cookie);
                obj2.m_dwCookie = cookie;
                obj2.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(obj2);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in m_MouseUpDelegate. It is the last of the
        /// eight add_ methods, which all share the list and the lazy Init.
        /// </summary>
        public void add_MouseUp(__comSaleRpt_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __comSaleRpt_SinkHelper obj2 = new __comSaleRpt_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(obj2, out cookie);
                obj2.m_dwCookie = cookie;
                obj2.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(obj2);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one registration: the first helper, in list order, whose Click delegate
        /// equals handler under delegate equality (same target and method). A handler that was
        /// never added, or a null handler, matches nothing and the call changes nothing.
        /// </summary>
        public void remove_Click(__comSaleRpt_ClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means nothing is registered: either no add_ call has run yet or the
                // last helper was removed and the connection point released.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before any removal. The break right after RemoveAt keeps the
                    // loop from visiting indexes that have shifted.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __comSaleRpt_SinkHelper obj2 = (__comSaleRpt_SinkHelper) m_aEventSinkHelpers[i];
                        if ((obj2.m_ClickDelegate != null) && obj2.m_ClickDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj2.m_dwCookie);
                            // count is the size before RemoveAt, so count <= 1 means the list is
                            // now empty. Example: Click A then KeyDown B give [A, B];
                            // remove_Click(A) sees count 2 and keeps the connection point, then
                            // remove_KeyDown(B) sees count 1, empties the list and releases it.
                            if (count <= 1)
                            {
                                // Releasing and nulling both fields is what makes the next add_
                                // call run Init for a new connection point and list.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Click, matching on m_DblClickDelegate only, so Click helpers
        /// holding the same delegate are left registered.
        /// </summary>
        public void remove_DblClick(__comSaleRpt_DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __comSaleRpt_SinkHelper obj2 = (__comSaleRpt_SinkHelper) m_aEventSinkHelpers[i];
                        if ((obj2.m_DblClickDelegate != null) && obj2.m_DblClickDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj2.m_dwCookie);
                            // After this removal no helpers of any event kind remain, so the
                            // shared connection point can be released.
                            if (count <= 1)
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
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Click, matching on m_KeyDownDelegate.
        /// </summary>
        public void remove_KeyDown(__comSaleRpt_KeyDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __comSaleRpt_SinkHelper obj2 = (__comSaleRpt_SinkHelper) m_aEventSinkHelpers[i];
                        if ((obj2.m_KeyDownDelegate != null) && obj2.m_KeyDownDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj2.m_dwCookie);
                            // Because count is shared across kinds, the connection point stays
                            // while helpers of other event kinds remain.
                            if (count <= 1)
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
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Click, matching on m_KeyPressDelegate.
        /// </summary>
        public void remove_KeyPress(__comSaleRpt_KeyPressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __comSaleRpt_SinkHelper obj2 = (__comSaleRpt_SinkHelper) m_aEventSinkHelpers[i];
                        if ((obj2.m_KeyPressDelegate != null) && obj2.m_KeyPressDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The stored cookie identifies exactly this helper's registration, so
                            // other helpers holding the same delegate stay advised.
                            m_ConnectionPoint.Unadvise(obj2.m_dwCookie);
                            if (count <= 1)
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
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Click, matching on m_KeyUpDelegate.
        /// </summary>
        public void remove_KeyUp(__comSaleRpt_KeyUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __comSaleRpt_SinkHelper obj2 = (__comSaleRpt_SinkHelper) m_aEventSinkHelpers[i];
                        if ((obj2.m_KeyUpDelegate != null) && obj2.m_KeyUpDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj2.m_dwCookie);
                            if (count <= 1)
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
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Click, matching on m_MouseDownDelegate.
        /// </summary>
        public void remove_MouseDown(__comSaleRpt_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __comSaleRpt_SinkHelper obj2 = (__comSaleRpt_SinkHelper) m_aEventSinkHelpers[i];
                        if ((obj2.m_MouseDownDelegate != null) && obj2.m_MouseDownDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj2.m_dwCookie);
                            if (count <= 1)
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
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Click, matching on m_MouseMoveDelegate.
        /// </summary>
        public void remove_MouseMove(__comSaleRpt_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __comSaleRpt_SinkHelper obj2 = (__comSaleRpt_SinkHelper) m_aEventSinkHelpers[i];
                        if ((obj2.m_MouseMoveDelegate != null) && obj2.m_MouseMoveDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj2.m_dwCookie);
                            if (count <= 1)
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
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Click, matching on m_MouseUpDelegate. A delegate added twice needs
        /// two calls, and each call removes the earliest matching helper.
        /// </summary>
        public void remove_MouseUp(__comSaleRpt_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        __comSaleRpt_SinkHelper obj2 = (__comSaleRpt_SinkHelper) m_aEventSinkHelpers[i];
                        if ((obj2.m_MouseUpDelegate != null) && obj2.m_MouseUpDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(obj2.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Clearing the list together with the connection point keeps the
                                // two fields null or set at the same time, which both the add_
                                // test and the remove_ test rely on.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Released in finally, so an exception from Unadvise or ReleaseComObject still
                // frees the lock for other callers.
                Monitor.Exit(this);
            }
        }
    }
}
