/*
 * Bridges a COM object's connection-point events to .NET delegates. The constructor stores the
 * container, and the first add call runs Init to find the connection point and start a list of
 * sink helpers. Each add call creates one helper, connects it with Advise and keeps its cookie.
 * Each remove call finds the helper holding that handler, calls Unadvise, and releases the
 * connection point once the list is empty. All adds and removes lock on this instance.
 */
namespace comBoxPay
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class __comBoxPay1_EventProvider : __comBoxPay1_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read again each time Init runs.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscription; it is null before the first Init and again after
        /// the last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no live subscriptions, and the add methods treat null as the signal to call
        /// Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the outgoing interface named by the GUID and starts an
        /// empty helper list, so both fields are set together.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid g = new Guid(new byte[] { 110,0x4e,0x71,0xe2,140,0x7e,0x59,0x47,0xa3,0xf6,10,0xe4,90,0xa9,3,0x57 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = (IConnectionPoint) pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call makes its own helper and Advise connection, so adding one handler twice yields
        /// two cookies and two calls per event.
        /// </summary>
        public void add_CreateNewRelationship(__comBoxPay1_CreateNewRelationshipEventHandler handler)
        {
            lock (this)
            {
                // This connects on the first subscription, and reconnects after a removal has
                // released the connection point.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __comBoxPay1_SinkHelper ES = new __comBoxPay1_SinkHelper();
                int dwCookie = 0;
                // Advise returns a cookie for this one connection, and remove passes it to
                // Unadvise to disconnect exactly this sink.
                this.m_ConnectionPoint.Advise(ES, out dwCookie);
                ES.m_dwCookie = dwCookie;
                ES.m_CreateNewRelationshipDelegate = handler;
                this.m_aEventSinkHelpers.Add(ES);
            }
        }

        /// <summary>
        /// Removes the first helper whose delegate for this event equals handler. Delegate equality
        /// compares target and method, so a new delegate for the same method matches. An unknown
        /// handler or an empty list leaves everything unchanged.
        /// </summary>
        public void remove_CreateNewRelationship(__comBoxPay1_CreateNewRelationshipEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count != 0))
                {
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                    {
                        __comBoxPay1_SinkHelper ES = (__comBoxPay1_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Each helper sets only one delegate field, so the null test skips helpers
                        // made for other events.
                        if ((ES.m_CreateNewRelationshipDelegate != null) && ES.m_CreateNewRelationshipDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(ES.m_dwCookie);
                            // With two subscriptions, removing one leaves a count of one and keeps
                            // the connection. Removing the second brings the count to zero, so the
                            // connection point is released, both fields become null, and the next
                            // add runs Init again.
                            if (this.m_aEventSinkHelpers.Count == 0)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after one match, since RemoveAt has shifted later indexes and
                            // the list may now be null.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_CreateNewRelationship, but the helper carries only the
        /// ShowRelationships delegate.
        /// </summary>
        public void add_ShowRelationships(__comBoxPay1_ShowRelationshipsEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __comBoxPay1_SinkHelper ES = new __comBoxPay1_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(ES, out dwCookie);
                ES.m_dwCookie = dwCookie;
                ES.m_ShowRelationshipsDelegate = handler;
                this.m_aEventSinkHelpers.Add(ES);
            }
        }

        /// <summary>
        /// Matches only on the ShowRelationships delegate, then disconnects and releases the same
        /// way.
        /// </summary>
        public void remove_ShowRelationships(__comBoxPay1_ShowRelationshipsEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count != 0))
                {
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                    {
                        __comBoxPay1_SinkHelper ES = (__comBoxPay1_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((ES.m_ShowRelationshipsDelegate != null) && ES.m_ShowRelationshipsDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(ES.m_dwCookie);
                            if (this.m_aEventSinkHelpers.Count == 0)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps again, with the helper carrying only the PrintByDotNet delegate.
        /// </summary>
        public void add_PrintByDotNet(__comBoxPay1_PrintByDotNetEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __comBoxPay1_SinkHelper ES = new __comBoxPay1_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(ES, out dwCookie);
                ES.m_dwCookie = dwCookie;
                ES.m_PrintByDotNetDelegate = handler;
                this.m_aEventSinkHelpers.Add(ES);
            }
        }

        /// <summary>
        /// Matches only on the PrintByDotNet delegate, then disconnects and releases the same way.
        /// </summary>
        public void remove_PrintByDotNet(__comBoxPay1_PrintByDotNetEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null) && (this.m_aEventSinkHelpers.Count != 0))
                {
                    for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
                    {
                        __comBoxPay1_SinkHelper ES = (__comBoxPay1_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((ES.m_PrintByDotNetDelegate != null) && ES.m_PrintByDotNetDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(ES.m_dwCookie);
                            if (this.m_aEventSinkHelpers.Count == 0)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast fails unless container implements IConnectionPointContainer, and no connection
        /// is made until the first add.
        /// </summary>
        public __comBoxPay1_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Cleanup runs first, then GC.SuppressFinalize tells the runtime to skip finalizing this
        /// object.
        /// </summary>
        public void Dispose()
        {
            this.Cleanup();
            GC.SuppressFinalize(this);
        }
    }
}
