/*
 * Bridges COM connection-point events to .NET delegates for five events: Change, DblClick,
 * KeyDown, KeyPress and KeyUp. The wrapped COM object is held as a connection-point container. The
 * first add_ call looks up one connection point through Init, and each subscription then gets its
 * own sink helper, which is advised separately and kept with its cookie in a shared list. A
 * remove_ call unadvises one matching helper, and removing the last one releases the connection
 * point, so a later add starts over with Init. Every add, remove and teardown path locks on the
 * provider instance, and Dispose or the finalizer unadvises whatever is still registered.
 */
namespace comPicker {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class __comPicker1_EventProvider : __comPicker1_Event, IDisposable
    {
        /// <summary>
        /// Holds one sink helper per subscribed handler, in subscription order. It is null until
        /// Init runs and is set back to null when the last helper is removed or on teardown; the
        /// remove_ methods treat that as nothing to remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Created lazily by Init. Null means no connection point is held, which makes the next
        /// add_ call run Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Set once in the constructor and only used to find the connection point; nothing here
        /// releases it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        public __comPicker1_EventProvider(object RCWObj)
        {
            // Only the cast happens here, with no connection-point lookup. For a COM object the
            // cast queries for the container interface and throws InvalidCastException if that
            // interface is not supported.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObj;
        }

        public void add_Change(__comPicker1_ChangeEventHandler handler)
        {
            // Locking on this serializes subscriptions with removals and teardown, since all of
            // them share the list and the connection point.
            Monitor.Enter(this);
            try
            {
                // This is the first subscription, or the first after the last handler was removed,
                // so look up a fresh connection point and start an empty list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __comPicker1_SinkHelper helper = new __comPicker1_SinkHelper();
                int dwCookie = 0;
                // Each handler gets its own Advise, so the COM object holds one connection per
                // handler. The returned cookie is the only handle for unadvising it later.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                // Only this event's delegate is set on the helper; the other four stay null, which
                // is how the remove_ methods for other events pass over this helper.
                helper.m_ChangeDelegate = handler;
                // The helper is recorded only after Advise succeeds. If Advise throws, nothing is
                // added and finally still releases the lock.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_DblClick(__comPicker1_DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __comPicker1_SinkHelper helper = new __comPicker1_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                // Same sequence as add_Change, with the handler stored in the helper's DblClick
                // slot.
                helper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_KeyDown(__comPicker1_KeyDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __comPicker1_SinkHelper helper = new __comPicker1_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                // Same sequence as add_Change, with the handler stored in the helper's KeyDown
                // slot.
                helper.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_KeyPress(__comPicker1_KeyPressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __comPicker1_SinkHelper helper = new __comPicker1_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                // Same sequence as add_Change, with the handler stored in the helper's KeyPress
                // slot.
                helper.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_KeyUp(__comPicker1_KeyUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __comPicker1_SinkHelper helper = new __comPicker1_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                // Same sequence as add_Change, with the handler stored in the helper's KeyUp slot.
                helper.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The finalizer that Dispose runs: unadvises every sink and releases the connection point.
        /// </summary>
        ~__comPicker1_EventProvider()
        {
            Monitor.Enter(this);
            try
            {
                // Skips everything when nothing was ever subscribed or the last handler was
                // already removed, so a second run does nothing.
                if (this.m_ConnectionPoint != null)
                {
                    // Every remaining cookie is unadvised before the connection point is released,
                    // because the cookies are only valid on that connection point.
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                        this.m_ConnectionPoint.Unadvise(((__comPicker1_SinkHelper)this.m_aEventSinkHelpers[i]).m_dwCookie);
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
            // C# cannot call a finalizer directly, so Object.Finalize is invoked through
            // reflection. The call dispatches virtually, which runs this class's finalizer body
            // now, under its lock.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Stops the garbage collector from running the teardown a second time later. Dispose
            // does not release the container object.
            GC.SuppressFinalize(this);
        }

        public void remove_Change(__comPicker1_ChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // The list is null when no handler was ever added, after the last one was removed,
                // or after teardown; in each case the call does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is taken before any removal. The loop stops right after its first
                    // removal, so the stale bound is never used past that point.
                    int num2 = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < num2)
                    {
                        while (index < num2)
                        {
                            __comPicker1_SinkHelper helper = (__comPicker1_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Matches on delegate equality, so only the first helper holding an
                            // equal delegate is removed; a handler added twice needs two
                            // remove_Change calls. Helpers for other events have a null Change
                            // delegate and are passed over.
                            if ((helper.m_ChangeDelegate == null) || !helper.m_ChangeDelegate.Equals(handler))
                            {
                                index++;
                            }
                            else
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // num2 is the count before removal, so a value above 1 means other
                                // helpers remain. Example: with two helpers, removing one leaves
                                // one and keeps the connection point; with one helper, num2 is 1
                                // and the connection point is released.
                                if (num2 > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Nulling both fields returns the provider to its unsubscribed
                                // state, so the next add_ call runs Init again.
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_DblClick(__comPicker1_DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int num2 = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < num2)
                    {
                        while (index < num2)
                        {
                            __comPicker1_SinkHelper helper = (__comPicker1_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Same first-match search as remove_Change, but on the DblClick
                            // delegate, with the same release when the last helper goes.
                            if ((helper.m_DblClickDelegate == null) || !helper.m_DblClickDelegate.Equals(handler))
                            {
                                index++;
                            }
                            else
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num2 > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_KeyDown(__comPicker1_KeyDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int num2 = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < num2)
                    {
                        while (index < num2)
                        {
                            __comPicker1_SinkHelper helper = (__comPicker1_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Same first-match search as remove_Change, but on the KeyDown
                            // delegate, with the same release when the last helper goes.
                            if ((helper.m_KeyDownDelegate == null) || !helper.m_KeyDownDelegate.Equals(handler))
                            {
                                index++;
                            }
                            else
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num2 > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_KeyPress(__comPicker1_KeyPressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int num2 = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < num2)
                    {
                        while (index < num2)
                        {
                            __comPicker1_SinkHelper helper = (__comPicker1_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Same first-match search as remove_Change, but on the KeyPress
                            // delegate, with the same release when the last helper goes.
                            if ((helper.m_KeyPressDelegate == null) || !helper.m_KeyPressDelegate.Equals(handler))
                            {
                                index++;
                            }
                            else
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num2 > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_KeyUp(__comPicker1_KeyUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int num2 = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < num2)
                    {
                        while (index < num2)
                        {
                            __comPicker1_SinkHelper helper = (__comPicker1_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Same first-match search as remove_Change, but on the KeyUp delegate,
                            // with the same release when the last helper goes.
                            if ((helper.m_KeyUpDelegate == null) || !helper.m_KeyUpDelegate.Equals(handler))
                            {
                                index++;
                            }
                            else
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num2 > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        private void Init()
        {
            IConnectionPoint point = null;
            // These 16 bytes form the interface identifier passed to FindConnectionPoint to select
            // which outgoing interface to connect to.
            byte[] bytes = new byte[] { 0x79, 0x33, 0x26, 0x3b, 0xf1, 0xf1, 0x2e, 0x41, 0xb9, 60, 0x6c, 0x80, 0x52, 0x4b, 0x8f, 12 };
            Guid riid = new Guid(bytes);
            // If the object has no connection point for that identifier, the call fails, the
            // interop layer throws, and m_ConnectionPoint stays null.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = (IConnectionPoint) point;
            // A new empty list goes with each new connection point, since cookies from an earlier
            // connection point no longer apply.
            this.m_aEventSinkHelpers = new ArrayList();
        }
    }
}
