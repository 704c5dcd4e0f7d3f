/*
 * Adapts events from a COM source object to .NET delegates through the connection-point protocol.
 * The constructor keeps the source as a connection-point container. The first add_ call of any
 * event kind looks up the single connection point for the event interface and creates one shared
 * list of sink helpers. Each add_ call advises a new helper, records its cookie and the one
 * delegate it serves, and appends it; each remove_ call finds the first matching helper of its
 * kind, unadvises it by cookie, and releases the connection point once the last helper of any kind
 * is gone. All add_ and remove_ calls lock on the instance.
 */
namespace comSaleReturnFind
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class __comSaleRtnFind_EventProvider : __comSaleRtnFind_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and queried by Init each time the connection point has to be
        /// looked up again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds sink helpers for every event kind in one list, in the order they were added. It is
        /// null until the first add_ call and set back to null when a remove_ call takes out the
        /// last helper, so these methods never leave it empty but non-null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means either not yet looked up or released after the last unsubscribe; every add_
        /// method tests this field to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface identified by the GUID built below
        /// and starts an empty helper list. If FindConnectionPoint throws, neither field is
        /// assigned, so the next add_ call repeats the lookup.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmp;
            Guid _uuid = new Guid(new byte[] {
            0x65, 0x37, 0xE5, 0x89, 0xF4, 0x99, 0x3C, 0x4C, 0x81, 0x65, 0xC2, 0xBD, 0xB2, 0x58, 0xC7, 0x1B}
            );
            // The GUID is passed by ref because the IConnectionPointContainer.FindConnectionPoint
            // signature declares it that way.
            m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out tmp);
            m_ConnectionPoint = (IConnectionPoint)tmp;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Gives each Click delegate its own sink helper and its own Advise cookie, so adding the
        /// same delegate twice creates two helpers that are advised separately.
        /// </summary>
        public void add_Click(__comSaleRtnFind_ClickEventHandler Click_delegate)
        {
            lock (this)
            {
                // Init runs on the first subscription, and again on the first one after a remove_
                // call has released the connection point.
                if (null == m_ConnectionPoint)
                    Init();
                __comSaleRtnFind_SinkHelper helper = new __comSaleRtnFind_SinkHelper();
                int cookie;
                // Advise hands the helper to the COM source and returns the cookie that Unadvise
                // later needs; if Advise throws, the helper is never added to the list.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this helper's Click field is assigned here, and the remove_ methods match
                // helpers by their own per-kind field, so only remove_Click can find this helper.
                helper.m_ClickDelegate = Click_delegate;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes the first helper whose Click delegate equals the argument by
        /// Delegate.Equals, so a separate delegate instance for the same method and target still
        /// matches. A delegate never added, or a call after all helpers are gone, changes nothing.
        /// </summary>
        public void remove_Click(__comSaleRtnFind_ClickEventHandler Click_delegate)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    // The count is read before removal and covers the helpers of every event kind,
                    // not only Click ones.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __comSaleRtnFind_SinkHelper helper = (__comSaleRtnFind_SinkHelper)m_aEventSinkHelpers[index];
                        if (null != helper.m_ClickDelegate && helper.m_ClickDelegate.Equals(Click_delegate))
                        {
                            // Removing inside the loop is harmless because the break right after
                            // it means the shifted indexes are never visited.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count still holds the size before RemoveAt, so 1 means the list
                            // is now empty. Example: with one Click helper and one KeyUp helper
                            // the count is 2, so removing the Click handler keeps the connection
                            // point alive for the KeyUp helper.
                            if (1 == count)
                            {
                                // Releases the runtime wrapper's reference on the connection
                                // point; both fields are then nulled so the next add_ call runs
                                // Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only one helper is removed per call, so a delegate added twice needs
                            // two remove_Click calls.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same steps as add_Click but stores the delegate in the helper's DblClick
        /// field; it shares the connection point and helper list with every other event kind.
        /// </summary>
        public void add_DblClick(__comSaleRtnFind_DblClickEventHandler DblClick_delegate)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                __comSaleRtnFind_SinkHelper helper = new __comSaleRtnFind_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DblClickDelegate = DblClick_delegate;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Scans the shared list for a helper whose DblClick field equals the argument; helpers
        /// made for other events are skipped when that field is null.
        /// </summary>
        public void remove_DblClick(__comSaleRtnFind_DblClickEventHandler DblClick_delegate)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __comSaleRtnFind_SinkHelper helper = (__comSaleRtnFind_SinkHelper)m_aEventSinkHelpers[index];
                        if (null != helper.m_DblClickDelegate && helper.m_DblClickDelegate.Equals(DblClick_delegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The connection point is released only if this helper was the last
                            // one of any kind.
                            if (1 == count)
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
        }

        /// <summary>
        /// Registers a KeyDown delegate; an exception from Init or Advise reaches the caller, and
        /// the lock is released on the way out.
        /// </summary>
        public void add_KeyDown(__comSaleRtnFind_KeyDownEventHandler KeyDown_delegate)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                __comSaleRtnFind_SinkHelper helper = new __comSaleRtnFind_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyDownDelegate = KeyDown_delegate;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes a KeyDown helper from the list before calling Unadvise, so if Unadvise throws,
        /// the helper is already out of the list and the release step below does not run.
        /// </summary>
        public void remove_KeyDown(__comSaleRtnFind_KeyDownEventHandler KeyDown_delegate)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __comSaleRtnFind_SinkHelper helper = (__comSaleRtnFind_SinkHelper)m_aEventSinkHelpers[index];
                        if (null != helper.m_KeyDownDelegate && helper.m_KeyDownDelegate.Equals(KeyDown_delegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (1 == count)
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
        }

        /// <summary>
        /// Each KeyPress subscription costs its own Advise call on the COM source, because a helper
        /// is never shared between delegates.
        /// </summary>
        public void add_KeyPress(__comSaleRtnFind_KeyPressEventHandler KeyPress_delegate)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                __comSaleRtnFind_SinkHelper helper = new __comSaleRtnFind_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyPressDelegate = KeyPress_delegate;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches on the KeyPress field only, so the same delegate object registered under another
        /// event kind is left in place.
        /// </summary>
        public void remove_KeyPress(__comSaleRtnFind_KeyPressEventHandler KeyPress_delegate)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __comSaleRtnFind_SinkHelper helper = (__comSaleRtnFind_SinkHelper)m_aEventSinkHelpers[index];
                        if (null != helper.m_KeyPressDelegate && helper.m_KeyPressDelegate.Equals(KeyPress_delegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (1 == count)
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
        }

        /// <summary>
        /// Registers a KeyUp delegate through a new helper and appends it after any existing
        /// helpers of other kinds.
        /// </summary>
        public void add_KeyUp(__comSaleRtnFind_KeyUpEventHandler KeyUp_delegate)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                __comSaleRtnFind_SinkHelper helper = new __comSaleRtnFind_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyUpDelegate = KeyUp_delegate;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Looks for the first KeyUp helper in insertion order; with two equal KeyUp delegates, the
        /// earlier one is removed first.
        /// </summary>
        public void remove_KeyUp(__comSaleRtnFind_KeyUpEventHandler KeyUp_delegate)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __comSaleRtnFind_SinkHelper helper = (__comSaleRtnFind_SinkHelper)m_aEventSinkHelpers[index];
                        if (null != helper.m_KeyUpDelegate && helper.m_KeyUpDelegate.Equals(KeyUp_delegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (1 == count)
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
        }

        /// <summary>
        /// Registers a MouseDown delegate; the connection point is looked up here only if no helper
        /// of any kind is currently advised.
        /// </summary>
        public void add_MouseDown(__comSaleRtnFind_MouseDownEventHandler MouseDown_delegate)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                __comSaleRtnFind_SinkHelper helper = new __comSaleRtnFind_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseDownDelegate = MouseDown_delegate;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unadvises the matching MouseDown helper by the cookie recorded when it was added.
        /// </summary>
        public void remove_MouseDown(__comSaleRtnFind_MouseDownEventHandler MouseDown_delegate)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __comSaleRtnFind_SinkHelper helper = (__comSaleRtnFind_SinkHelper)m_aEventSinkHelpers[index];
                        if (null != helper.m_MouseDownDelegate && helper.m_MouseDownDelegate.Equals(MouseDown_delegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (1 == count)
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
        }

        /// <summary>
        /// Registers a MouseMove delegate through a new helper advised on the shared connection
        /// point.
        /// </summary>
        public void add_MouseMove(__comSaleRtnFind_MouseMoveEventHandler MouseMove_delegate)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                __comSaleRtnFind_SinkHelper helper = new __comSaleRtnFind_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseMoveDelegate = MouseMove_delegate;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one MouseMove helper; the other kinds' helpers keep their cookies and positions
        /// relative to each other.
        /// </summary>
        public void remove_MouseMove(__comSaleRtnFind_MouseMoveEventHandler MouseMove_delegate)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __comSaleRtnFind_SinkHelper helper = (__comSaleRtnFind_SinkHelper)m_aEventSinkHelpers[index];
                        if (null != helper.m_MouseMoveDelegate && helper.m_MouseMoveDelegate.Equals(MouseMove_delegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (1 == count)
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
        }

        /// <summary>
        /// Registers a MouseUp delegate the same way as the other add_ methods, under the same
        /// lock.
        /// </summary>
        public void add_MouseUp(__comSaleRtnFind_MouseUpEventHandler MouseUp_delegate)
        {
            lock (this)
            {
                if (null == m_ConnectionPoint)
                    Init();
                __comSaleRtnFind_SinkHelper helper = new __comSaleRtnFind_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseUpDelegate = MouseUp_delegate;
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes one MouseUp helper and drops the connection point and list when it was the only
        /// helper left.
        /// </summary>
        public void remove_MouseUp(__comSaleRtnFind_MouseUpEventHandler MouseUp_delegate)
        {
            lock (this)
            {
                if (null != m_aEventSinkHelpers)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __comSaleRtnFind_SinkHelper helper = (__comSaleRtnFind_SinkHelper)m_aEventSinkHelpers[index];
                        if (null != helper.m_MouseUpDelegate && helper.m_MouseUpDelegate.Equals(MouseUp_delegate))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (1 == count)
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
        }

        /// <summary>
        /// Casts the source to IConnectionPointContainer, so an object without that interface makes
        /// the constructor throw InvalidCastException. A null source passes the cast and only fails
        /// when Init first calls FindConnectionPoint. No connection point is looked up until the
        /// first add_ call.
        /// </summary>
        public __comSaleRtnFind_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        /// <summary>
        /// Runs Cleanup and then tells the garbage collector to skip this object's finalizer after
        /// an explicit dispose.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
