/*
 * Connects .NET delegates to one COM connection point for click, double-click, key and mouse
 * events. The provider takes a connection point container from the object passed to its
 * constructor. The first add_ call runs Init, which finds the connection point by a fixed
 * interface ID and creates the list of sink helpers. Each add_ call creates a helper, advises it
 * on the connection point, and records the returned cookie and the handler in that helper. Each
 * remove_ call unadvises one matching helper, and when it removes the last one it releases the
 * connection point so a later add_ starts over. Dispose runs the finalizer body to unadvise
 * whatever is left, and every path that touches the shared state locks on the provider instance.
 */
namespace comInventoryQuantity
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Handler shape for the click event, which passes no arguments; the double-click delegate
    /// below has the same shape.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comInventoryQty_ClickEventHandler();

    [ComVisible(false)]
    public delegate void __comInventoryQty_DblClickEventHandler();

    /// <summary>
    /// Key-down and key-up handlers share this two-int signature, and key-press takes a single int;
    /// the values reach the handler as given.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comInventoryQty_KeyDownEventHandler(int KeyCode, int Shift);

    [ComVisible(false)]
    public delegate void __comInventoryQty_KeyPressEventHandler(int KeyAscii);

    [ComVisible(false)]
    public delegate void __comInventoryQty_KeyUpEventHandler(int KeyCode, int Shift);

    /// <summary>
    /// The three mouse delegates share one signature, so the sink helper keeps a separate field for
    /// each to tell which event a handler was added for.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comInventoryQty_MouseDownEventHandler(int Button, int Shift, float x, float y);

    [ComVisible(false)]
    public delegate void __comInventoryQty_MouseMoveEventHandler(int Button, int Shift, float x, float y);

    [ComVisible(false)]
    public delegate void __comInventoryQty_MouseUpEventHandler(int Button, int Shift, float x, float y);

    /// <summary>
    /// Has no members; the provider implements it, but every add_ and remove_ method is declared on
    /// the provider itself.
    /// </summary>
    [ComVisible(false)]
    public interface __comInventoryQty_Event
    {
    }

    /// <summary>
    /// One instance per subscription: it holds the cookie from Advise plus exactly one non-null
    /// delegate field, set by the add_ method that created it.
    /// </summary>
    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    internal class __comInventoryQty_SinkHelper
    {
        /// <summary>
        /// Cookie returned by Advise; remove_ methods and the finalizer pass it back to Unadvise to
        /// detach this helper.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Only the field for the subscribed event is set and the rest stay null, which is why
        /// every remove_ checks its field for null before calling Equals.
        /// </summary>
        public __comInventoryQty_ClickEventHandler m_ClickDelegate;
        public __comInventoryQty_DblClickEventHandler m_DblClickDelegate;
        public __comInventoryQty_KeyDownEventHandler m_KeyDownDelegate;
        public __comInventoryQty_KeyPressEventHandler m_KeyPressDelegate;
        public __comInventoryQty_KeyUpEventHandler m_KeyUpDelegate;
        public __comInventoryQty_MouseDownEventHandler m_MouseDownDelegate;
        public __comInventoryQty_MouseMoveEventHandler m_MouseMoveDelegate;
        public __comInventoryQty_MouseUpEventHandler m_MouseUpDelegate;
    }

    [ComVisible(false)]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    internal sealed partial class __comInventoryQty_EventProvider : __comInventoryQty_Event, IDisposable
    {
        /// <summary>
        /// Cast from the constructor argument; only Init uses it, to look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers, one per live subscription; null before Init runs and again after the last
        /// removal or the finalizer.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null here means "not initialised", which makes every add_ call Init; remove_ and the
        /// finalizer set it back to null after releasing it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Subscribes a click handler by advising a new helper; adding the same handler twice
        /// creates two helpers and two cookies.
        /// </summary>
        public void add_Click(__comInventoryQty_ClickEventHandler handler)
        {
            // Locking on the instance makes concurrent add_ calls run Init once and keeps the list
            // in step with the advised cookies.
            Monitor.Enter(this);
            try
            {
                // Runs on the first subscription, and again on the first one after the last helper
                // was removed and the connection point released.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __comInventoryQty_SinkHelper sinkHelper = new __comInventoryQty_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never added to the list, and the finally block
                // still releases the lock.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ClickDelegate = handler;
                // Added only after a successful Advise, so each list entry has a cookie that
                // Unadvise can use.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose click field equals the handler; because each add_ makes
        /// its own helper, a handler added twice needs two removals.
        /// </summary>
        public void remove_Click(__comInventoryQty_ClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means nothing has been subscribed or everything was already
                // released, so the call does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before the loop; the loop breaks straight after RemoveAt,
                    // so the stale count is never used to index the shrunken list.
                    int sinkCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    while (i < sinkCount)
                    {
                        __comInventoryQty_SinkHelper sinkHelper = (__comInventoryQty_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate equality compares method and target, so a new delegate built
                        // from the same method on the same object still matches.
                        if (sinkHelper.m_ClickDelegate != null && sinkHelper.m_ClickDelegate.Equals(handler) != false)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the stored cookie so the COM source stops calling this
                            // helper.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // sinkCount is the count before removal, so a value of 1 means the
                            // list is now empty: with one helper left, the removal leaves 0, the
                            // connection point is released and both fields become null, and the
                            // next add_ runs Init again.
                            if (sinkCount <= 1)
                            {
                                // ReleaseComObject drops this wrapper's reference to the
                                // connection point before the field is cleared.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click; the handler goes into the double-click field.
        /// </summary>
        public void add_DblClick(__comInventoryQty_DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __comInventoryQty_SinkHelper sinkHelper = new __comInventoryQty_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release as remove_Click, matching on the double-click field.
        /// </summary>
        public void remove_DblClick(__comInventoryQty_DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int sinkCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    while (i < sinkCount)
                    {
                        __comInventoryQty_SinkHelper sinkHelper = (__comInventoryQty_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_DblClickDelegate != null && sinkHelper.m_DblClickDelegate.Equals(handler) != false)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (sinkCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click; the handler goes into the key-down field.
        /// </summary>
        public void add_KeyDown(__comInventoryQty_KeyDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __comInventoryQty_SinkHelper sinkHelper = new __comInventoryQty_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the key-down field only, so a key-up helper holding the same delegate is left
        /// alone.
        /// </summary>
        public void remove_KeyDown(__comInventoryQty_KeyDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int sinkCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    while (i < sinkCount)
                    {
                        __comInventoryQty_SinkHelper sinkHelper = (__comInventoryQty_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_KeyDownDelegate != null && sinkHelper.m_KeyDownDelegate.Equals(handler) != false)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (sinkCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click; the handler goes into the key-press field.
        /// </summary>
        public void add_KeyPress(__comInventoryQty_KeyPressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __comInventoryQty_SinkHelper sinkHelper = new __comInventoryQty_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release as remove_Click, matching on the key-press field.
        /// </summary>
        public void remove_KeyPress(__comInventoryQty_KeyPressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int sinkCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    while (i < sinkCount)
                    {
                        __comInventoryQty_SinkHelper sinkHelper = (__comInventoryQty_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_KeyPressDelegate != null && sinkHelper.m_KeyPressDelegate.Equals(handler) != false)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (sinkCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click; the handler goes into the key-up field.
        /// </summary>
        public void add_KeyUp(__comInventoryQty_KeyUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __comInventoryQty_SinkHelper sinkHelper = new __comInventoryQty_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release as remove_Click, matching on the key-up field.
        /// </summary>
        public void remove_KeyUp(__comInventoryQty_KeyUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int sinkCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    while (i < sinkCount)
                    {
                        __comInventoryQty_SinkHelper sinkHelper = (__comInventoryQty_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_KeyUpDelegate != null && sinkHelper.m_KeyUpDelegate.Equals(handler) != false)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (sinkCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click; the handler goes into the mouse-down field.
        /// </summary>
        public void add_MouseDown(__comInventoryQty_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __comInventoryQty_SinkHelper sinkHelper = new __comInventoryQty_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release as remove_Click, matching on the mouse-down field.
        /// </summary>
        public void remove_MouseDown(__comInventoryQty_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int sinkCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    while (i < sinkCount)
                    {
                        __comInventoryQty_SinkHelper sinkHelper = (__comInventoryQty_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_MouseDownDelegate != null && sinkHelper.m_MouseDownDelegate.Equals(handler) != false)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (sinkCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click; the handler goes into the mouse-move field.
        /// </summary>
        public void add_MouseMove(__comInventoryQty_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __comInventoryQty_SinkHelper sinkHelper = new __comInventoryQty_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release as remove_Click, matching on the mouse-move field.
        /// </summary>
        public void remove_MouseMove(__comInventoryQty_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int sinkCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    while (i < sinkCount)
                    {
                        __comInventoryQty_SinkHelper sinkHelper = (__comInventoryQty_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_MouseMoveDelegate != null && sinkHelper.m_MouseMoveDelegate.Equals(handler) != false)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (sinkCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click; the handler goes into the mouse-up field.
        /// </summary>
        public void add_MouseUp(__comInventoryQty_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                __comInventoryQty_SinkHelper sinkHelper = new __comInventoryQty_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and release as remove_Click, matching on the mouse-up field.
        /// </summary>
        public void remove_MouseUp(__comInventoryQty_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int sinkCount = m_aEventSinkHelpers.Count;
                    int i = 0;
                    while (i < sinkCount)
                    {
                        __comInventoryQty_SinkHelper sinkHelper = (__comInventoryQty_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_MouseUpDelegate != null && sinkHelper.m_MouseUpDelegate.Equals(handler) != false)
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (sinkCount <= 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                        i++;
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container; the cast throws InvalidCastException if the object does not
        /// implement IConnectionPointContainer, and no connection point is looked up until the
        /// first add_.
        /// </summary>
        public __comInventoryQty_EventProvider(object RCWObj)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
        }

        /// <summary>
        /// The finalizer that Dispose runs: unadvises every sink and releases the connection point.
        /// </summary>
        ~__comInventoryQty_EventProvider()
        {
            // Takes the same lock as add_ and remove_, so a Dispose call cannot run while a
            // subscription is being changed.
            Monitor.Enter(this);
            try
            {
                // A null connection point means Init never ran or the last remove_ already
                // released it, so there is nothing to unadvise.
                if (this.m_ConnectionPoint != null)
                {
                    // Unadvises each remaining helper by its cookie, whatever event it holds; the
                    // entries are dropped together when the list is set to null.
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                        this.m_ConnectionPoint.Unadvise(((__comInventoryQty_SinkHelper)this.m_aEventSinkHelpers[i]).m_dwCookie);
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
            // A C# finalizer cannot be called by name, so Dispose looks up the non-public Finalize
            // method and invokes it to run the cleanup now.
            typeof(__comInventoryQty_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Stops the collector from running the finalizer again later; a second run would find
            // m_ConnectionPoint null and do nothing.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called only from the add_ methods, while they hold the lock and m_ConnectionPoint is
        /// null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPointLocal = null;
            // Interface ID of the outgoing interface whose connection point is requested, built
            // from its 16 bytes.
            Guid g = new Guid(new byte[] { 0x54, 0xc9, 0x27, 0xd0, 0xd, 0x85, 90, 0x4e, 0x8b, 0x16, 0x4a, 0xd, 0x40, 0xb3, 0xe9, 0x3b });
            // This IConnectionPointContainer signature returns no HRESULT, so a failed lookup
            // surfaces as an exception, the calling add_ stores nothing, and the fields keep their
            // old values.
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out connectionPointLocal);
            m_ConnectionPoint = (IConnectionPoint)connectionPointLocal;
            // A fresh list for the new connection point; the earlier one was set to null when the
            // last helper was removed.
            m_aEventSinkHelpers = new ArrayList();
        }
    }
}
