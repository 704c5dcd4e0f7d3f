/*
 * Routes events from a COM source object to .NET delegates for eight kinds of input event: click,
 * double click, key down, key press, key up, mouse down, mouse move and mouse up. The constructor
 * stores the source as an IConnectionPointContainer. The first add_ call runs Init, which looks up
 * one connection point by a fixed interface GUID and creates the list of sink helpers. Each add_
 * call advises a new __comInvGoodReq_SinkHelper holding one delegate and its cookie, and each
 * remove_ call unadvises the first helper whose matching delegate equals the handler. All eight
 * event kinds share that one connection point and list, which are released and cleared when the
 * last helper goes, so a later add_ starts over with Init.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace comInventoryGoodRequest
{
    internal sealed partial class __comInvGoodReq_EventProvider : __comInvGoodReq_Event, IDisposable
    {
        #region IDisposable Members

        /// <summary>
        /// Runs Cleanup first and only then tells the garbage collector to skip finalizing this
        /// object, so if Cleanup throws, SuppressFinalize is not reached.
        /// </summary>
        public void Dispose()
        {
            this.Cleanup();
            GC.SuppressFinalize(this);
        }

        #endregion

        /// <summary>
        /// The source object as passed to the constructor; Init reads it to find the connection
        /// point, so it must be set before any add_ call.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per advised sink helper, across all eight event kinds; null before the first
        /// add_ call and again after the last helper is removed, which is why every remove_ method
        /// checks it for null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs and again after the last remove; the add_ methods use null as the
        /// signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called under the lock, and only from the add_ methods when m_ConnectionPoint is null; it
        /// sets both the connection point and a fresh, empty helper list, so the two fields go from
        /// null to set together.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Fixed 16-byte identifier of the outgoing event interface whose connection point is
            // requested.
            Guid NativeMethodsGuid = new Guid(new byte[] { 0x46, 0x3F, 0x47, 0xDB, 0x99, 0x2E, 0x6D, 0x4B, 0xBC, 0xBE, 0xF5, 0x3E, 0x5C, 0x81, 0xC1, 0x26 });
            // FindConnectionPoint takes the GUID by reference and returns the matching connection
            // point through pCP.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref NativeMethodsGuid, out pCP);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP;
            // The list is created anew here because the last remove sets it to null.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        //Events
        public void add_Click(__comInvGoodReq_ClickEventHandler handler)
        {
            // The lock on this instance covers Init, Advise and the list update, so two threads
            // can't both see a null connection point and run Init twice, or interleave changes to
            // the shared list.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                // Every add_ call makes its own helper and its own Advise, even for a handler
                // already added; adding the same handler twice gives two helpers with two cookies,
                // and each remove_ call takes away only one of them.
                __comInvGoodReq_SinkHelper oEventSinkHelper = new __comInvGoodReq_SinkHelper();
                int dwCookie = 0;
                // Advise hands the helper to the source and returns the cookie that names this one
                // connection; the remove_ method needs it later for Unadvise.
                this.m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                oEventSinkHelper.m_dwCookie = dwCookie;
                // This helper carries the Click handler; remove_Click finds it again by comparing
                // this field with the handler it is given.
                oEventSinkHelper.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(oEventSinkHelper);
            }
        }

        /// <summary>
        /// Removes at most one helper per call: the first in list order whose Click delegate is
        /// non-null and equals the handler. If none matches, or the list is null because nothing is
        /// advised, the call does nothing.
        /// </summary>
        public void remove_Click(__comInvGoodReq_ClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    // iMax is the count before removal, so iMax == 1 means the list is now empty.
                    // Example: with one Click and one KeyDown helper, removing the Click one sees
                    // iMax 2 and keeps the connection point; removing the KeyDown one afterwards
                    // sees iMax 1 and releases it.
                    int iMax = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iMax; i++)
                    {
                        __comInvGoodReq_SinkHelper oEventSinkHelper = (__comInvGoodReq_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegate equality compares target and method, so a handler created again
                        // from the same method on the same object still matches.
                        if (((oEventSinkHelper.m_ClickDelegate != null) && (oEventSinkHelper.m_ClickDelegate.Equals(handler) == true)))
                        {
                            // Breaking right after RemoveAt keeps the loop from reading past the
                            // shortened list, since iMax is not updated.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                            // When this was the last helper, the connection point is released and
                            // both fields go back to null, so the next add_ call of any event kind
                            // runs Init again.
                            if ((iMax == 1))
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

        //Events
        public void add_DblClick(__comInvGoodReq_DblClickEventHandler handler)
        {
            // Same steps as add_Click, with the handler stored in the helper's DblClick field;
            // helpers of every event kind share the one list and connection point.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                __comInvGoodReq_SinkHelper oEventSinkHelper = new __comInvGoodReq_SinkHelper();
                int dwCookie = 0;
                // Each double click handler gets its own cookie, which is kept on its helper until
                // removal.
                this.m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                oEventSinkHelper.m_dwCookie = dwCookie;
                oEventSinkHelper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(oEventSinkHelper);
            }
        }

        /// <summary>
        /// Same search as remove_Click but over the DblClick field; helpers of other events in the
        /// shared list are passed over when this field is null or does not equal the handler.
        /// </summary>
        public void remove_DblClick(__comInvGoodReq_DblClickEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int iMax = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iMax; i++)
                    {
                        __comInvGoodReq_SinkHelper oEventSinkHelper = (__comInvGoodReq_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (((oEventSinkHelper.m_DblClickDelegate != null) && (oEventSinkHelper.m_DblClickDelegate.Equals(handler) == true)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                            // The count covers helpers of every event kind, not just double click
                            // ones, so the connection point stays open while any other handler
                            // remains.
                            if ((iMax == 1))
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

        //Events
        public void add_KeyDown(__comInvGoodReq_KeyDownEventHandler handler)
        {
            // Locks before the null check for the same reason as add_Click: Init must run at most
            // once per open connection point.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                __comInvGoodReq_SinkHelper oEventSinkHelper = new __comInvGoodReq_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                oEventSinkHelper.m_dwCookie = dwCookie;
                // The KeyDown handler goes on its own helper; a handler added for several events
                // is advised once per event.
                oEventSinkHelper.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(oEventSinkHelper);
            }
        }

        /// <summary>
        /// Removes the first KeyDown helper whose delegate equals the handler; a null handler
        /// matches none, since Equals with null is false.
        /// </summary>
        public void remove_KeyDown(__comInvGoodReq_KeyDownEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int iMax = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iMax; i++)
                    {
                        __comInvGoodReq_SinkHelper oEventSinkHelper = (__comInvGoodReq_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (((oEventSinkHelper.m_KeyDownDelegate != null) && (oEventSinkHelper.m_KeyDownDelegate.Equals(handler) == true)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie saved at Advise time tells the source which connection to
                            // drop.
                            this.m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                            if ((iMax == 1))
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

        //Events
        public void add_KeyPress(__comInvGoodReq_KeyPressEventHandler handler)
        {
            // Identical pattern for key press: Init if needed, then a new helper advised and
            // appended to the shared list.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                __comInvGoodReq_SinkHelper oEventSinkHelper = new __comInvGoodReq_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                oEventSinkHelper.m_dwCookie = dwCookie;
                oEventSinkHelper.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(oEventSinkHelper);
            }
        }

        /// <summary>
        /// Searches the shared list for the first KeyPress helper equal to the handler and
        /// unadvises only that one.
        /// </summary>
        public void remove_KeyPress(__comInvGoodReq_KeyPressEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int iMax = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iMax; i++)
                    {
                        __comInvGoodReq_SinkHelper oEventSinkHelper = (__comInvGoodReq_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (((oEventSinkHelper.m_KeyPressDelegate != null) && (oEventSinkHelper.m_KeyPressDelegate.Equals(handler) == true)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                            if ((iMax == 1))
                            {
                                // Release comes after Unadvise so the cookie is dropped while the
                                // connection point is still referenced.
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

        //Events
        public void add_KeyUp(__comInvGoodReq_KeyUpEventHandler handler)
        {
            // Adds a key up handler through its own helper and cookie, in the same order as the
            // other add_ methods.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                __comInvGoodReq_SinkHelper oEventSinkHelper = new __comInvGoodReq_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                oEventSinkHelper.m_dwCookie = dwCookie;
                oEventSinkHelper.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(oEventSinkHelper);
            }
        }

        /// <summary>
        /// Same single-match removal over the KeyUp field, ending the connection point only when
        /// the list held just this helper.
        /// </summary>
        public void remove_KeyUp(__comInvGoodReq_KeyUpEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int iMax = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iMax; i++)
                    {
                        __comInvGoodReq_SinkHelper oEventSinkHelper = (__comInvGoodReq_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (((oEventSinkHelper.m_KeyUpDelegate != null) && (oEventSinkHelper.m_KeyUpDelegate.Equals(handler) == true)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                            if ((iMax == 1))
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

        //Events
        public void add_MouseDown(__comInvGoodReq_MouseDownEventHandler handler)
        {
            // Mouse down handlers follow the same Init, Advise, record and append order.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                __comInvGoodReq_SinkHelper oEventSinkHelper = new __comInvGoodReq_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                oEventSinkHelper.m_dwCookie = dwCookie;
                oEventSinkHelper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(oEventSinkHelper);
            }
        }

        /// <summary>
        /// Removes one mouse down helper per call; with the same handler added twice, two calls are
        /// needed to remove both.
        /// </summary>
        public void remove_MouseDown(__comInvGoodReq_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int iMax = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iMax; i++)
                    {
                        __comInvGoodReq_SinkHelper oEventSinkHelper = (__comInvGoodReq_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (((oEventSinkHelper.m_MouseDownDelegate != null) && (oEventSinkHelper.m_MouseDownDelegate.Equals(handler) == true)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                            if ((iMax == 1))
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

        //Events
        public void add_MouseMove(__comInvGoodReq_MouseMoveEventHandler handler)
        {
            // Mouse move handlers follow the same path; each added handler adds one entry to the
            // shared list.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                __comInvGoodReq_SinkHelper oEventSinkHelper = new __comInvGoodReq_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                oEventSinkHelper.m_dwCookie = dwCookie;
                oEventSinkHelper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(oEventSinkHelper);
            }
        }

        /// <summary>
        /// Same removal for the MouseMove field; the release on iMax == 1 also ends delivery for no
        /// other handler, since none remain.
        /// </summary>
        public void remove_MouseMove(__comInvGoodReq_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int iMax = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iMax; i++)
                    {
                        __comInvGoodReq_SinkHelper oEventSinkHelper = (__comInvGoodReq_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (((oEventSinkHelper.m_MouseMoveDelegate != null) && (oEventSinkHelper.m_MouseMoveDelegate.Equals(handler) == true)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                            if ((iMax == 1))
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

        //Events
        public void add_MouseUp(__comInvGoodReq_MouseUpEventHandler handler)
        {
            // Mouse up handlers follow the same path; after a full release, this call reopens the
            // connection point through Init.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    Init();
                }

                __comInvGoodReq_SinkHelper oEventSinkHelper = new __comInvGoodReq_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                oEventSinkHelper.m_dwCookie = dwCookie;
                oEventSinkHelper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(oEventSinkHelper);
            }
        }

        /// <summary>
        /// Final removal method, matching on the MouseUp field with the same one-match,
        /// release-when-last rules as the others.
        /// </summary>
        public void remove_MouseUp(__comInvGoodReq_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int iMax = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < iMax; i++)
                    {
                        __comInvGoodReq_SinkHelper oEventSinkHelper = (__comInvGoodReq_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (((oEventSinkHelper.m_MouseUpDelegate != null) && (oEventSinkHelper.m_MouseUpDelegate.Equals(handler) == true)))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                            if ((iMax == 1))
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
        /// Only stores the source; nothing is looked up or advised until the first add_ call.
        /// </summary>
        public __comInvGoodReq_EventProvider(object pObjOfTypeIConnectionPointContainer)
        {
            // The cast needs the object to support IConnectionPointContainer; for a COM object it
            // queries for that interface and throws InvalidCastException if it is not supported.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pObjOfTypeIConnectionPointContainer;
        }
    }
}
