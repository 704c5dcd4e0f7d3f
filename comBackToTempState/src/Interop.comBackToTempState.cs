/*
 * Bridges events raised by a COM object to .NET delegates for eight event kinds: Click, DblClick,
 * KeyDown, KeyPress, KeyUp, MouseDown, MouseMove and MouseUp. Each add method finds one connection
 * point on the container given to the constructor, but only on first use. It then creates one sink
 * helper per handler, registers it with Advise and keeps it, with its cookie, in a shared list.
 * Each remove method takes out the first helper holding an equal delegate for its own event and
 * unregisters it with Unadvise. When that helper was the last one, it releases the connection
 * point and drops the list, so the next add starts over through Init. The add and remove methods
 * touch these two fields only under lock(this), and the fields are set and cleared together.
 */
namespace comBackToTempState
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    internal sealed partial class __comBackToTemp_EventProvider : __comBackToTemp_Event, IDisposable
    {
        /// <summary>
        /// Subscribes a Click handler. Every call makes a new helper and a new Advise connection,
        /// even for a handler already subscribed, so a handler added twice gets two cookies and
        /// needs two removals.
        /// </summary>
        public void add_Click(__comBackToTemp_ClickEventHandler handler)
        {
            lock (this)
            {
                // The connection point is null before the first subscription and after the last
                // removal. Init fills it and a fresh empty list together, so the Add below can
                // rely on the list existing.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __comBackToTemp_SinkHelper sinkHelper;
                sinkHelper = new __comBackToTemp_SinkHelper();
                int cookie;

                // Advise hands the helper to the COM source as its sink and returns the cookie
                // that Unadvise needs later. The cookie is kept on the helper itself.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the Click field of this helper is set. The remove methods match helpers by
                // their own event's field, so only remove_Click can find this helper.
                sinkHelper.m_ClickDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Unsubscribes one Click handler and tears down the connection when no helpers remain.
        /// </summary>
        public void remove_Click(__comBackToTemp_ClickEventHandler handler)
        {
            lock (this)
            {
                // A null list means nothing is subscribed, either because Init never ran or
                // because the last helper was already removed, so the call does nothing. A handler
                // that was never added also does nothing, since no helper matches it.
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                // count is taken before any removal and covers helpers of every event kind, not
                // only Click.
                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    __comBackToTemp_SinkHelper sinkHelper = (__comBackToTemp_SinkHelper)m_aEventSinkHelpers[i];

                    // Delegate Equals compares target and method, so a separately created delegate
                    // for the same method and object also matches.
                    if ((sinkHelper.m_ClickDelegate != null) && sinkHelper.m_ClickDelegate.Equals(handler))
                    {
                        // The helper leaves the list before Unadvise runs, so if Unadvise throws,
                        // the helper is already gone from the list.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                        // count is the size before removal, so count <= 1 means the list is now
                        // empty. Example: with one Click helper and one KeyDown helper, count is 2
                        // and removing Click keeps the connection. A later KeyDown removal sees
                        // count 1 and releases it.
                        if (count <= 1)
                        {
                            // ReleaseComObject drops the runtime wrapper's reference to the
                            // connection point. Nulling both fields makes the next add call Init
                            // again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        // Only one subscription is removed per call. After RemoveAt the indices
                        // have shifted and count is stale, so continuing the loop could read past
                        // the end of the list.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in the DblClick field; each call opens its
        /// own Advise connection.
        /// </summary>
        public void add_DblClick(__comBackToTemp_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __comBackToTemp_SinkHelper sinkHelper;
                sinkHelper = new __comBackToTemp_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same as remove_Click but matches on the DblClick field. The teardown check still counts
        /// helpers of all event kinds.
        /// </summary>
        public void remove_DblClick(__comBackToTemp_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    __comBackToTemp_SinkHelper sinkHelper = (__comBackToTemp_SinkHelper)m_aEventSinkHelpers[i];

                    if ((sinkHelper.m_DblClickDelegate != null) && sinkHelper.m_DblClickDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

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

        /// <summary>
        /// Same steps as add_Click, storing the handler in the KeyDown field.
        /// </summary>
        public void add_KeyDown(__comBackToTemp_KeyDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __comBackToTemp_SinkHelper sinkHelper;
                sinkHelper = new __comBackToTemp_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyDownDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same as remove_Click, matching the KeyDown field. Helpers of other kinds with an equal
        /// delegate are skipped because their KeyDown field is null.
        /// </summary>
        public void remove_KeyDown(__comBackToTemp_KeyDownEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    __comBackToTemp_SinkHelper sinkHelper = (__comBackToTemp_SinkHelper)m_aEventSinkHelpers[i];

                    if ((sinkHelper.m_KeyDownDelegate != null) && sinkHelper.m_KeyDownDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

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

        /// <summary>
        /// Same steps as add_Click, storing the handler in the KeyPress field.
        /// </summary>
        public void add_KeyPress(__comBackToTemp_KeyPressEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __comBackToTemp_SinkHelper sinkHelper;
                sinkHelper = new __comBackToTemp_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyPressDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same as remove_Click, matching the KeyPress field. Only the first equal helper is
        /// removed.
        /// </summary>
        public void remove_KeyPress(__comBackToTemp_KeyPressEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    __comBackToTemp_SinkHelper sinkHelper = (__comBackToTemp_SinkHelper)m_aEventSinkHelpers[i];

                    if ((sinkHelper.m_KeyPressDelegate != null) && sinkHelper.m_KeyPressDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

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

        /// <summary>
        /// Same steps as add_Click, storing the handler in the KeyUp field.
        /// </summary>
        public void add_KeyUp(__comBackToTemp_KeyUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __comBackToTemp_SinkHelper sinkHelper;
                sinkHelper = new __comBackToTemp_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyUpDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same as remove_Click, matching the KeyUp field. It releases the connection point when
        /// this was the last helper of any kind.
        /// </summary>
        public void remove_KeyUp(__comBackToTemp_KeyUpEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    __comBackToTemp_SinkHelper sinkHelper = (__comBackToTemp_SinkHelper)m_aEventSinkHelpers[i];

                    if ((sinkHelper.m_KeyUpDelegate != null) && sinkHelper.m_KeyUpDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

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

        /// <summary>
        /// Same steps as add_Click, storing the handler in the MouseDown field.
        /// </summary>
        public void add_MouseDown(__comBackToTemp_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __comBackToTemp_SinkHelper sinkHelper;
                sinkHelper = new __comBackToTemp_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same as remove_Click, matching the MouseDown field.
        /// </summary>
        public void remove_MouseDown(__comBackToTemp_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    __comBackToTemp_SinkHelper sinkHelper = (__comBackToTemp_SinkHelper)m_aEventSinkHelpers[i];

                    if ((sinkHelper.m_MouseDownDelegate != null) && sinkHelper.m_MouseDownDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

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

        /// <summary>
        /// Same steps as add_Click, storing the handler in the MouseMove field.
        /// </summary>
        public void add_MouseMove(__comBackToTemp_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __comBackToTemp_SinkHelper sinkHelper;
                sinkHelper = new __comBackToTemp_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same as remove_Click, matching the MouseMove field. Returns at once if nothing is
        /// subscribed.
        /// </summary>
        public void remove_MouseMove(__comBackToTemp_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    __comBackToTemp_SinkHelper sinkHelper = (__comBackToTemp_SinkHelper)m_aEventSinkHelpers[i];

                    if ((sinkHelper.m_MouseMoveDelegate != null) && sinkHelper.m_MouseMoveDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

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

        /// <summary>
        /// Same steps as add_Click, storing the handler in the MouseUp field.
        /// </summary>
        public void add_MouseUp(__comBackToTemp_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __comBackToTemp_SinkHelper sinkHelper;
                sinkHelper = new __comBackToTemp_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;

                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Same as remove_Click, matching the MouseUp field.
        /// </summary>
        public void remove_MouseUp(__comBackToTemp_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                {
                    return;
                }

                int count = m_aEventSinkHelpers.Count;

                for (int i = 0; i < count; i++)
                {
                    __comBackToTemp_SinkHelper sinkHelper = (__comBackToTemp_SinkHelper)m_aEventSinkHelpers[i];

                    if ((sinkHelper.m_MouseUpDelegate != null) && sinkHelper.m_MouseUpDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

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

        // Reference to the connection point container
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer = null;

        // A list of __comBackToTemp_SinkHelper objects
        private System.Collections.ArrayList m_aEventSinkHelpers = null;

        // A reference to the requested outgoing interface
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint = null;

        /// <summary>
        /// Only stores the container; no connection point is looked up until the first add.
        /// </summary>
        public __comBackToTemp_EventProvider(Object pContainer)
        {
            // For a COM object this cast queries for IConnectionPointContainer and throws
            // InvalidCastException if the object does not support it.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Looks up the connection point for the outgoing event interface and starts an empty
        /// helper list. Callers run it under the lock, only while the connection point is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;

            // The interface id is built from a fixed 16-byte array passed to the Guid constructor.
            Guid tmpGUID = new Guid(new byte[] { 0x63, 0x41, 0xe3, 0xc2, 0x02, 0xff, 0xde, 0x41, 0xb8, 0xfe, 0x3b, 0xf9, 0xc5, 0xc7, 0x2a, 0x53 });
            // A failing lookup surfaces as an exception. In that case neither field below is
            // assigned, so the provider stays uninitialised and the next add tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pCP);

            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            // The list is created only here, so it exists exactly while the connection point does.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Runs Cleanup, then tells the runtime it need not finalize this object.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
