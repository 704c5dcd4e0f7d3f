// Declarations of this type library that its other files name but that were missing, and the event accessors of its provider.
#pragma warning disable 1591

namespace comBoxReceiveCash
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // The repo gives the parameters of Next only; the other four events are declared without parameters.
    [ComVisible(false)]
    public delegate void comBoxReceiveCash1_InterfaceChangedEventHandler();

    /// <summary>
    /// Like InterfaceChanged, this delegate takes no arguments, so its handler gets no data with
    /// the event. The signature must match IllegalAccess on __comBoxReceiveCash1 and on the sink
    /// helper.
    /// </summary>
    [ComVisible(false)]
    public delegate void comBoxReceiveCash1_IllegalAccessEventHandler();

    [ComVisible(false)]
    public delegate void comBoxReceiveCash1_DeviceOfflineEventHandler();

    [ComVisible(false)]
    public delegate void comBoxReceiveCash1_UnKnownEventHandler();

    /// <summary>
    /// This is the control's source dispinterface. Its GUID is the IID the connection point is
    /// found by, and the control calls its methods by the DispIds below.
    /// </summary>
    [ComImport]
    [Guid("6C373641-9A98-4374-A511-64D36996FD76")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comBoxReceiveCash1
    {
        /// <summary>
        /// DispIds 1 to 5 must match the numbers the control raises; a wrong number sends the call
        /// to the wrong method or to none.
        /// </summary>
        [DispId(1)]
        void InterfaceChanged();
        [DispId(2)]
        void IllegalAccess();
        [DispId(3)]
        void DeviceOffline();
        [DispId(4)]
        void UnKnown();
        /// <summary>
        /// The four values go to the handler unchanged through the sink helper. EscrowedAmount is a
        /// double; the other three are int.
        /// </summary>
        [DispId(5)]
        void Next(int code, double EscrowedAmount, int DeviceStatus, int ErrorStatus);
    }

    // The repo holds no IID of its own for it; it carries that of _comBoxReceiveCash1, as tlbimp does.
    [ComImport]
    [Guid("92A8F9B0-BC60-46E1-B075-24CB3C1AD82B")]
    [CoClass(typeof(comBoxReceiveCash1Class))]
    public interface comBoxReceiveCash1 : _comBoxReceiveCash1, __comBoxReceiveCash1_Event
    {
    }

    public partial class comBoxReceiveCash1Class
    {
        /// <summary>
        /// These are extern events whose add and remove the runtime routes to the provider's
        /// accessors below.
        /// </summary>
        public virtual extern event comBoxReceiveCash1_InterfaceChangedEventHandler InterfaceChanged;
        public virtual extern event comBoxReceiveCash1_IllegalAccessEventHandler IllegalAccess;
        public virtual extern event comBoxReceiveCash1_DeviceOfflineEventHandler DeviceOffline;
        public virtual extern event comBoxReceiveCash1_UnKnownEventHandler UnKnown;
        public virtual extern event comBoxReceiveCash1_NextEventHandler Next;
    }

    public sealed partial class __comBoxReceiveCash1_SinkHelper
    {
        /// <summary>
        /// Each helper gets exactly one of these five delegates set, by the Advise call that
        /// created it; the other four stay null.
        /// </summary>
        public comBoxReceiveCash1_InterfaceChangedEventHandler m_InterfaceChangedDelegate;
        public comBoxReceiveCash1_IllegalAccessEventHandler m_IllegalAccessDelegate;
        public comBoxReceiveCash1_DeviceOfflineEventHandler m_DeviceOfflineDelegate;
        public comBoxReceiveCash1_UnKnownEventHandler m_UnKnownDelegate;
        public comBoxReceiveCash1_NextEventHandler m_NextDelegate;

        /// <summary>
        /// The control calls every method on every advised helper, so each null guard drops calls
        /// for events this helper was not created for.
        /// </summary>
        public void InterfaceChanged()
        {
            if (m_InterfaceChangedDelegate != null) m_InterfaceChangedDelegate();
        }

        public void IllegalAccess()
        {
            if (m_IllegalAccessDelegate != null) m_IllegalAccessDelegate();
        }

        public void DeviceOffline()
        {
            if (m_DeviceOfflineDelegate != null) m_DeviceOfflineDelegate();
        }

        public void UnKnown()
        {
            if (m_UnKnownDelegate != null) m_UnKnownDelegate();
        }

        /// <summary>
        /// Example: with handlers on Next and DeviceOffline, two helpers are advised. A Next call
        /// reaches both, and only the one whose m_NextDelegate is set passes code, EscrowedAmount,
        /// DeviceStatus and ErrorStatus on.
        /// </summary>
        public void Next(int code, double EscrowedAmount, int DeviceStatus, int ErrorStatus)
        {
            if (m_NextDelegate != null) m_NextDelegate(code, EscrowedAmount, DeviceStatus, ErrorStatus);
        }
    }

    partial class __comBoxReceiveCash1_EventProvider
    {
        /// <summary>
        /// Each add creates its own sink helper and connection. Adding the same handler twice
        /// advises two helpers, so it runs twice per event, and each remove takes away one.
        /// </summary>
        public event comBoxReceiveCash1_InterfaceChangedEventHandler InterfaceChanged
        {
            add { Advise(h => h.m_InterfaceChangedDelegate = value); }
            remove { Unadvise(h => h.m_InterfaceChangedDelegate == value); }
        }

        public event comBoxReceiveCash1_IllegalAccessEventHandler IllegalAccess
        {
            add { Advise(h => h.m_IllegalAccessDelegate = value); }
            remove { Unadvise(h => h.m_IllegalAccessDelegate == value); }
        }

        public event comBoxReceiveCash1_DeviceOfflineEventHandler DeviceOffline
        {
            add { Advise(h => h.m_DeviceOfflineDelegate = value); }
            remove { Unadvise(h => h.m_DeviceOfflineDelegate == value); }
        }

        public event comBoxReceiveCash1_UnKnownEventHandler UnKnown
        {
            add { Advise(h => h.m_UnKnownDelegate = value); }
            remove { Unadvise(h => h.m_UnKnownDelegate == value); }
        }

        public event comBoxReceiveCash1_NextEventHandler Next
        {
            add { Advise(h => h.m_NextDelegate = value); }
            remove { Unadvise(h => h.m_NextDelegate == value); }
        }

        /// <summary>Connects one new sink helper, holding the handler, to the control's connection point.</summary>
        private void Advise(Action<__comBoxReceiveCash1_SinkHelper> setHandler)
        {
            // Locks on the provider so concurrent adds and removes don't interleave on the helper
            // list and the connection point.
            lock (this)
            {
                // Init runs before the first handler and again after the last one is removed. It
                // must leave both m_ConnectionPoint and m_aEventSinkHelpers set, since the lines
                // below use both.
                if (m_ConnectionPoint == null) Init();
                __comBoxReceiveCash1_SinkHelper helper = new __comBoxReceiveCash1_SinkHelper();
                int cookie = 0;
                // The control keeps the helper as its sink and returns a cookie, stored for the
                // later Unadvise. If Advise throws, the helper is neither given the handler nor
                // listed.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The handler is set only after Advise; an event that reaches the helper before
                // this line is dropped by its null guard.
                setHandler(helper);
                m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>Disconnects the first sink helper holding the handler; the last one also releases the connection point.</summary>
        private void Unadvise(Func<__comBoxReceiveCash1_SinkHelper, bool> holdsHandler)
        {
            lock (this)
            {
                // A null list means no handler is advised, so removing is a no-op.
                if (m_aEventSinkHelpers == null) return;
                // Count is read once; the loop returns right after removing, so the shortened list
                // is never walked with the old count.
                int count = m_aEventSinkHelpers.Count;
                for (int i = 0; i < count; i++)
                {
                    __comBoxReceiveCash1_SinkHelper helper = (__comBoxReceiveCash1_SinkHelper)m_aEventSinkHelpers[i];
                    // Delegate == compares target and method, so a handler that was never added
                    // matches no helper and nothing changes.
                    if (!holdsHandler(helper)) continue;
                    m_aEventSinkHelpers.RemoveAt(i);
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    // count is the size before removal, so a value of 1 means this was the last
                    // helper. Example: with two handlers, removing one sees count 2 and keeps the
                    // connection. Removing the other sees count 1, releases the connection point
                    // and nulls both fields, so the next add goes through Init again.
                    if (count <= 1)
                    {
                        Marshal.ReleaseComObject(m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                    return;
                }
            }
        }
    }
}
