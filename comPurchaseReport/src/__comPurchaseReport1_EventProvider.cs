/*
 * Bridges COM connection-point events to .NET delegates for eight events: Click, DblClick,
 * KeyDown, KeyPress, KeyUp, MouseDown, MouseMove and MouseUp. Each add method finds the
 * container's connection point the first time it is needed, advises a new sink helper that holds
 * the handler, and records that helper with its cookie in a shared list. Each remove method finds
 * the first helper whose delegate for that event equals the handler, unadvises it, and releases
 * the connection point once the list is empty. Dispose unadvises whatever remains. Every add,
 * remove and Dispose call locks the provider instance.
 */
namespace comPurchaseReport
{
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Threading;
    using System;

    /// <summary>
    /// Not exposed to COM. It is a .NET-side object that subscribes to events of the COM object
    /// passed to the constructor.
    /// </summary>
    [ComVisible(false), CompilerGenerated]
    internal sealed class __comPurchaseReport1_EventProvider : __comPurchaseReport1_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init. It is never cleared here, so Init can
        /// look up the connection point again after the last handler was removed or after Dispose.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper for each successful add call, in add order. Init creates it
        /// together with m_ConnectionPoint, and both are nulled together, so the two fields are
        /// either both set or both null. Remove tests only this field and Dispose tests only the
        /// connection point, relying on that pairing.
        /// </summary>
        [NonSerialized]
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null before the first add, after the last handler is removed, and after Dispose. A null
        /// value is what makes an add method call Init.
        /// </summary>
        [NonSerialized]
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Looks up the connection point for the event interface given by the GUID below and starts
        /// an empty helper list. It runs only under the lock and only while m_ConnectionPoint is
        /// null. If the container does not offer that interface, FindConnectionPoint throws,
        /// neither field is assigned, and the next add tries again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point;
            // Interface identifier of the outgoing event interface. It has to match an interface
            // the COM object exposes, or the lookup fails.
            Guid eventsGuid = new Guid(new byte[] { 
                1, 0xcf, 0xfb, 0x98, 0xdd, 0xa5, 0x8e, 0x45, 0xa1, 150, 170, 0xbb, 0x73, 0x77, 0xb1, 0x30
             });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out point);
            this.m_ConnectionPoint = point;
            // A new list is created on every run of Init. Helpers from an earlier run were already
            // unadvised and dropped when the fields were nulled.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes one handler through its own sink helper and cookie. Adding the same handler
        /// twice creates two helpers, and each remove_Click call then detaches only one of them.
        /// </summary>
        public void add_Click(__comPurchaseReport1_ClickEventHandler handler)
        {
            __comPurchaseReport1_SinkHelper helper;
            // All add, remove and Dispose calls lock this same instance, so the lazy Init and the
            // list updates cannot interleave between threads.
            Monitor.Enter(this);
            try
            {
                int num;
                // This is the first subscription, or the first one after the list was emptied or
                // disposed, so the connection point has to be found again.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new __comPurchaseReport1_SinkHelper();
                // Advise registers the helper with the COM object and returns the cookie that
                // Unadvise needs later. If Advise throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // Only the Click slot is filled, so only remove_Click can match this helper, even
                // though the helper type has a slot for each of the eight events.
                helper.m_ClickDelegate = handler;
                // The list keeps the helper reachable and holds its cookie for remove_Click and
                // Dispose.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Released in finally, so a failing Init or Advise does not leave the provider
                // locked.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches at most one subscription: the first helper, in add order, whose Click delegate
        /// equals the handler. A handler that was never added, or a null handler, matches nothing
        /// and the call changes nothing.
        /// </summary>
        public void remove_Click(__comPurchaseReport1_ClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                // The list is null when nothing has been added, when the last handler was removed,
                // or after Dispose. In each case there is nothing to detach.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is taken before any removal. The loop exits right after its one
                    // removal, so the index never reaches past the shortened list.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __comPurchaseReport1_SinkHelper helper1 = (__comPurchaseReport1_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Helpers added for other events leave this slot null and are skipped.
                            // Delegate equality compares target and method, so a new delegate
                            // built from the same method and object still matches. Example: for
                            // the list [A Click, B KeyDown, C Click] and a handler equal to C's
                            // delegate, index 0 fails Equals, index 1 has no Click delegate, and
                            // index 2 matches.
                            if ((helper1.m_ClickDelegate != null) && helper1.m_ClickDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie is read from the helper object, which is still held
                                // in helper1 after RemoveAt.
                                cookie = helper1.m_dwCookie;
                                this.m_ConnectionPoint.Unadvise(cookie);
                                // count is the size before RemoveAt, so count <= 1 means the list
                                // is now empty. With one helper, removing it releases the
                                // connection point and nulls both fields, and the next add runs
                                // Init again. With two or more helpers, the connection point stays
                                // for the others.
                                if (count <= 1)
                                {
                                    // Drops the runtime wrapper's reference to the connection
                                    // point at once instead of waiting for garbage collection.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            index++;
                            // Every helper was checked without a match, so the subscriptions are
                            // left unchanged.
                            if (index >= count)
                            {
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

        /// <summary>
        /// Follows the same steps as add_Click, but stores the handler in the DblClick slot, so
        /// only remove_DblClick can find it.
        /// </summary>
        public void add_DblClick(__comPurchaseReport1_DblClickEventHandler handler)
        {
            __comPurchaseReport1_SinkHelper helper;
            Monitor.Enter(this);
            try
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new __comPurchaseReport1_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // Only the DblClick slot is set, so remove_Click and the other remove methods skip
                // this helper.
                helper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches and tears down like remove_Click, but compares only DblClick slots. As before,
        /// only the first equal delegate is detached.
        /// </summary>
        public void remove_DblClick(__comPurchaseReport1_DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __comPurchaseReport1_SinkHelper helper1 = (__comPurchaseReport1_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper1.m_DblClickDelegate != null) && helper1.m_DblClickDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                cookie = helper1.m_dwCookie;
                                this.m_ConnectionPoint.Unadvise(cookie);
                                // The list is shared by all eight events, so the connection point
                                // is released only when this removal empties it, no matter which
                                // events the earlier helpers served.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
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

        /// <summary>
        /// Subscribes a KeyDown handler through its own helper and cookie. Init runs first if no
        /// connection point is held.
        /// </summary>
        public void add_KeyDown(__comPurchaseReport1_KeyDownEventHandler handler)
        {
            __comPurchaseReport1_SinkHelper helper;
            Monitor.Enter(this);
            try
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new __comPurchaseReport1_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // Filling only the KeyDown slot ties this helper to remove_KeyDown.
                helper.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches the first helper whose KeyDown delegate equals the handler. If nothing matches,
        /// the call does nothing.
        /// </summary>
        public void remove_KeyDown(__comPurchaseReport1_KeyDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __comPurchaseReport1_SinkHelper helper1 = (__comPurchaseReport1_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper1.m_KeyDownDelegate != null) && helper1.m_KeyDownDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                cookie = helper1.m_dwCookie;
                                this.m_ConnectionPoint.Unadvise(cookie);
                                // The emptied-list check uses the count taken before removal.
                                // Example: with two helpers, removing one leaves count at 2, so
                                // the connection point stays.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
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

        /// <summary>
        /// Subscribes a KeyPress handler. A second call with the same handler advises a second
        /// helper with its own cookie.
        /// </summary>
        public void add_KeyPress(__comPurchaseReport1_KeyPressEventHandler handler)
        {
            __comPurchaseReport1_SinkHelper helper;
            Monitor.Enter(this);
            try
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new __comPurchaseReport1_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // Only the KeyPress slot is set, so remove_KeyPress is the only remove method that
                // can match this helper.
                helper.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one KeyPress subscription per call. Handlers stored in other slots of other
        /// helpers are never compared here.
        /// </summary>
        public void remove_KeyPress(__comPurchaseReport1_KeyPressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __comPurchaseReport1_SinkHelper helper1 = (__comPurchaseReport1_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper1.m_KeyPressDelegate != null) && helper1.m_KeyPressDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                cookie = helper1.m_dwCookie;
                                this.m_ConnectionPoint.Unadvise(cookie);
                                if (count <= 1)
                                {
                                    // This runs only when the removed helper was the last in the
                                    // list, so no cookie is left that needs this connection point.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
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

        /// <summary>
        /// Subscribes a KeyUp handler in the same way as add_Click, under the same lock.
        /// </summary>
        public void add_KeyUp(__comPurchaseReport1_KeyUpEventHandler handler)
        {
            __comPurchaseReport1_SinkHelper helper;
            Monitor.Enter(this);
            try
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new __comPurchaseReport1_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // Storing the handler only in the KeyUp slot is what lets remove_KeyUp tell this
                // helper apart from helpers for other events.
                helper.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches at most one KeyUp subscription, searching the shared list in add order.
        /// </summary>
        public void remove_KeyUp(__comPurchaseReport1_KeyUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __comPurchaseReport1_SinkHelper helper1 = (__comPurchaseReport1_SinkHelper)this.m_aEventSinkHelpers[index];
                            // A helper created for any other event has a null KeyUp slot and fails
                            // the first test, so Equals is never called on it.
                            if ((helper1.m_KeyUpDelegate != null) && helper1.m_KeyUpDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                cookie = helper1.m_dwCookie;
                                this.m_ConnectionPoint.Unadvise(cookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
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

        /// <summary>
        /// Subscribes a MouseDown handler. If the connection point lookup fails, no helper is
        /// created or advised.
        /// </summary>
        public void add_MouseDown(__comPurchaseReport1_MouseDownEventHandler handler)
        {
            __comPurchaseReport1_SinkHelper helper;
            Monitor.Enter(this);
            try
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new __comPurchaseReport1_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // Only the MouseDown slot is set on this helper.
                helper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose MouseDown delegate equals the handler, then unadvises its
        /// cookie.
        /// </summary>
        public void remove_MouseDown(__comPurchaseReport1_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __comPurchaseReport1_SinkHelper helper1 = (__comPurchaseReport1_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper1.m_MouseDownDelegate != null) && helper1.m_MouseDownDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                cookie = helper1.m_dwCookie;
                                this.m_ConnectionPoint.Unadvise(cookie);
                                // When the list is emptied, both fields become null, so Dispose
                                // later finds nothing to do.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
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

        /// <summary>
        /// Subscribes a MouseMove handler through its own advised helper.
        /// </summary>
        public void add_MouseMove(__comPurchaseReport1_MouseMoveEventHandler handler)
        {
            __comPurchaseReport1_SinkHelper helper;
            Monitor.Enter(this);
            try
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new __comPurchaseReport1_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // Only the MouseMove slot is set, which ties this helper to remove_MouseMove.
                helper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches one MouseMove subscription. A handler added twice needs two calls to remove it
        /// fully.
        /// </summary>
        public void remove_MouseMove(__comPurchaseReport1_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __comPurchaseReport1_SinkHelper helper1 = (__comPurchaseReport1_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper1.m_MouseMoveDelegate != null) && helper1.m_MouseMoveDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                cookie = helper1.m_dwCookie;
                                this.m_ConnectionPoint.Unadvise(cookie);
                                // With one helper left before removal, this removal releases the
                                // connection point. Otherwise it stays for the remaining helpers.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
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

        /// <summary>
        /// Subscribes a MouseUp handler in the same way as the other add methods, sharing their
        /// connection point and list.
        /// </summary>
        public void add_MouseUp(__comPurchaseReport1_MouseUpEventHandler handler)
        {
            __comPurchaseReport1_SinkHelper helper;
            Monitor.Enter(this);
            try
            {
                int num;
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new __comPurchaseReport1_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                // Only the MouseUp slot is set, so only remove_MouseUp can match this helper.
                helper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose MouseUp delegate equals the handler. A handler that was
        /// never added leaves everything unchanged.
        /// </summary>
        public void remove_MouseUp(__comPurchaseReport1_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                int cookie;
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __comPurchaseReport1_SinkHelper helper1 = (__comPurchaseReport1_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper1.m_MouseUpDelegate != null) && helper1.m_MouseUpDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                cookie = helper1.m_dwCookie;
                                this.m_ConnectionPoint.Unadvise(cookie);
                                // Because count was taken before RemoveAt, a value of 1 here means
                                // the list just became empty, so the connection point is released.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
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

        /// <summary>
        /// Stores the container only. No COM call happens until the first add. The cast throws
        /// InvalidCastException if the object does not implement IConnectionPointContainer.
        /// </summary>
        public __comPurchaseReport1_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every sink still advised and releases the connection point.
        /// </summary>
        public void Dispose()
        {
            Monitor.Enter(this);
            try
            {
                // A null connection point means Init never ran, or everything was already removed
                // or disposed. In that case only SuppressFinalize runs, so calling Dispose again
                // changes nothing.
                if (this.m_ConnectionPoint != null)
                {
                    // Walks the list by index without removing entries, because the whole list is
                    // dropped afterwards. Cookies are unadvised in add order.
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                    {
                        __comPurchaseReport1_SinkHelper helper1 = (__comPurchaseReport1_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper1.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    // Both fields are nulled together, so an add after Dispose calls Init and
                    // subscribes again from the start.
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            // Called after the lock is released. It tells the runtime not to finalize this
            // instance.
            GC.SuppressFinalize(this);
        }
    }
}
