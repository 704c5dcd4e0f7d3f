/*
 * Bridges a COM object's connection-point events to .NET delegates for Change, DblClick, KeyDown
 * and KeyPress. The constructor keeps the source as a connection-point container, and the first
 * add looks up one connection point and creates a list of sink helpers. Each add advises a new
 * helper that holds its cookie and one delegate. Each remove unadvises the first matching helper
 * and releases the connection point once the list empties. Dispose unadvises all remaining
 * helpers, and every method serializes on a Monitor lock taken on the instance.
 */
namespace comTime
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed class __comTime1_EventProvider : __comTime1_Event, System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init; Dispose leaves it in place, so a
        /// later add can look the connection point up again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per successful add, in add order, shared by all four events; it is null
        /// until Init runs and again after the last remove or Dispose.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means unconnected: each add calls Init when it is null, and the last remove and
        /// Dispose release it and set it back to null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only while the connection point is null; in that state the helper list was never
        /// created or has been cleared, so starting a fresh list discards no cookies.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pDisp = null;
            // The sixteen bytes form the interface identifier passed to FindConnectionPoint; the
            // Guid byte-array constructor requires exactly 16 bytes.
            System.Guid id = new System.Guid(new byte[] {
                0xe1,
                0x4f,
                0x9a,
                160,
                0x91,
                0x6b,
                0x63,
                0x4f,
                0xa4,
                130,
                0x37,
                0x3d,
                0x4a,
                0x4e,
                11,
                0xa6
            });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref id, out pDisp);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pDisp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call makes its own sink and its own Advise, so adding the same handler twice gives
        /// two registrations with the source, and each needs its own remove.
        /// </summary>
        public void add_Change(__comTime1_ChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The connection point is looked up lazily: on the first add after construction,
                // after the last remove, or after Dispose.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                comTime.__comTime1_SinkHelper helper = new comTime.__comTime1_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws, the helper has not been added to the list, so there is nothing
                // to unadvise later.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                // The cookie is kept on the helper so that the matching remove or Dispose can pass
                // it back to Unadvise.
                helper.m_dwCookie = pdwCookie;
                helper.m_ChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one registration: it scans helpers in add order and unadvises the first
        /// whose Change delegate equals handler; a null or unmatched handler changes nothing.
        /// </summary>
        public void remove_Change(__comTime1_ChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is the size before any removal, and the loop returns on the first
                    // match, so it never indexes past the shortened list.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            comTime.__comTime1_SinkHelper helper = (comTime.__comTime1_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Helpers without a Change delegate are skipped, which also avoids
                            // calling Equals on null.
                            if (helper.m_ChangeDelegate != null)
                            {
                                // Delegate equality compares target and method, so a fresh
                                // delegate built from the same instance and method still matches
                                // an earlier registration.
                                if (helper.m_ChangeDelegate.Equals(handler) != false)
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    // count is the size before RemoveAt, so 1 means the list is
                                    // now empty; with two helpers count is 2 and the connection
                                    // point stays open for the one left.
                                    if (count <= 1)
                                    {
                                        // Releasing the connection point and clearing both fields
                                        // returns the provider to its unconnected state, so the
                                        // next add runs Init again.
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                        return;
                                    }
                                    return;
                                }
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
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
        /// Same steps as add_Change, but the handler is stored as the helper's DblClick delegate.
        /// </summary>
        public void add_DblClick(__comTime1_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                comTime.__comTime1_SinkHelper helper = new comTime.__comTime1_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same matching as remove_Change, using the DblClick delegate; because the list is shared,
        /// helpers for every event are scanned in add order.
        /// </summary>
        public void remove_DblClick(__comTime1_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            comTime.__comTime1_SinkHelper helper = (comTime.__comTime1_SinkHelper) this.m_aEventSinkHelpers[index];
                            if (helper.m_DblClickDelegate != null)
                            {
                                if (helper.m_DblClickDelegate.Equals(handler) != false)
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                        return;
                                    }
                                    return;
                                }
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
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
        /// Same steps as add_Change, storing the handler as the KeyDown delegate.
        /// </summary>
        public void add_KeyDown(__comTime1_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                comTime.__comTime1_SinkHelper helper = new comTime.__comTime1_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same matching as remove_Change, using the KeyDown delegate.
        /// </summary>
        public void remove_KeyDown(__comTime1_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            comTime.__comTime1_SinkHelper helper = (comTime.__comTime1_SinkHelper) this.m_aEventSinkHelpers[index];
                            if (helper.m_KeyDownDelegate != null)
                            {
                                if (helper.m_KeyDownDelegate.Equals(handler) != false)
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                        return;
                                    }
                                    return;
                                }
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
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
        /// Same steps as add_Change, storing the handler as the KeyPress delegate.
        /// </summary>
        public void add_KeyPress(__comTime1_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                comTime.__comTime1_SinkHelper helper = new comTime.__comTime1_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same matching as remove_Change, using the KeyPress delegate.
        /// </summary>
        public void remove_KeyPress(__comTime1_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            comTime.__comTime1_SinkHelper helper = (comTime.__comTime1_SinkHelper) this.m_aEventSinkHelpers[index];
                            if (helper.m_KeyPressDelegate != null)
                            {
                                if (helper.m_KeyPressDelegate.Equals(handler) != false)
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                        return;
                                    }
                                    return;
                                }
                            }
                            index++;
                            if (index >= count)
                            {
                                return;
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
        /// The cast throws InvalidCastException here if the object does not implement
        /// IConnectionPointContainer; no COM call is made until the first add.
        /// </summary>
        public __comTime1_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Calling this before any add, or a second time, finds the connection point null and only
        /// suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Each cookie goes back to the same connection point that issued it in an
                        // add method.
                        foreach (comTime.__comTime1_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        this.m_aEventSinkHelpers = null;
                    }
                    // The field is then set to null, so a later add reconnects through Init using
                    // the kept container.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            System.GC.SuppressFinalize(this);
        }
    }
}
