/*
 * Bridges a COM object's connection-point events to .NET delegates for two events, FormClearShow
 * and FormView. The constructor keeps the container; the first add looks up one connection point
 * and creates a list of sink helpers. Each add advises a new helper carrying one delegate and
 * stores the returned cookie. Each remove unadvises the first matching helper, and removing the
 * last one releases the connection point and resets state so a later add starts over. All add and
 * remove work locks on the instance.
 */
namespace comOrganization
{
    internal sealed partial class __comOrganization1_EventProvider : global::comOrganization.__comOrganization1_Event, global::System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init; it is not released here.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, of either event kind; null until the first add
        /// and again after the last remove.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet initialized or fully released; the add methods test it to decide
        /// whether Init must run.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only under the instance lock when the connection point is null; replaces the
        /// helper list with a new empty one.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint val = null;
            global::System.Guid iid = new global::System.Guid(new byte[]
            {
                40, 30, 104, 164, 96, 57, 83, 77, 168, 219, 
                5, 133, 226, 122, 33, 188
            });
            // The COM call returns the point as an out value; it is cast and stored for Advise and
            // Unadvise.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out val);
            this.m_ConnectionPoint = (global::System.Runtime.InteropServices.ComTypes.IConnectionPoint)val;
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// A handler added twice gets two helpers and two cookies, so it must be removed twice.
        /// </summary>
        public void add_FormClearShow(global::comOrganization.__comOrganization1_FormClearShowEventHandler eventHandler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                global::comOrganization.__comOrganization1_SinkHelper @__comOrganization1_SinkHelper = new global::comOrganization.__comOrganization1_SinkHelper();
                int cookie = 0;
                // The helper is advised before it is listed, so if Advise throws, nothing is added
                // to the list.
                this.m_ConnectionPoint.Advise(@__comOrganization1_SinkHelper, out cookie);
                @__comOrganization1_SinkHelper.m_dwCookie = cookie;
                @__comOrganization1_SinkHelper.m_FormClearShowDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(@__comOrganization1_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Does nothing if no add has run or the handler is not found; removes only the first
        /// matching helper.
        /// </summary>
        public void remove_FormClearShow(global::comOrganization.__comOrganization1_FormClearShowEventHandler eventHandler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        global::comOrganization.__comOrganization1_SinkHelper @__comOrganization1_SinkHelper = (global::comOrganization.__comOrganization1_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Helpers for the other event have a null FormClearShow delegate and are
                        // skipped here.
                        if (@__comOrganization1_SinkHelper.m_FormClearShowDelegate != null && @__comOrganization1_SinkHelper.m_FormClearShowDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(@__comOrganization1_SinkHelper.m_dwCookie);
                            // count was taken before RemoveAt, so 1 means the list is now empty.
                            // With two helpers listed, removing one leaves the point advised;
                            // removing the second then releases it and the next add calls Init
                            // again.
                            if (count <= 1)
                            {
                                // Both event kinds share this point, so it is released only when
                                // no helper of either kind remains.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same flow as add_FormClearShow, but the helper carries the FormView delegate.
        /// </summary>
        public void add_FormView(global::comOrganization.__comOrganization1_FormViewEventHandler eventHandler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                global::comOrganization.__comOrganization1_SinkHelper @__comOrganization1_SinkHelper = new global::comOrganization.__comOrganization1_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(@__comOrganization1_SinkHelper, out cookie);
                @__comOrganization1_SinkHelper.m_dwCookie = cookie;
                @__comOrganization1_SinkHelper.m_FormViewDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(@__comOrganization1_SinkHelper);
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors remove_FormClearShow, matching on the FormView delegate instead.
        /// </summary>
        public void remove_FormView(global::comOrganization.__comOrganization1_FormViewEventHandler eventHandler)
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        global::comOrganization.__comOrganization1_SinkHelper @__comOrganization1_SinkHelper = (global::comOrganization.__comOrganization1_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (@__comOrganization1_SinkHelper.m_FormViewDelegate != null && @__comOrganization1_SinkHelper.m_FormViewDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(@__comOrganization1_SinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Throws InvalidCastException if the object does not implement IConnectionPointContainer;
        /// no connection point is looked up until the first add.
        /// </summary>
        public __comOrganization1_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
        }

        public void Dispose()
        {
            // Cleanup is called before finalization is suppressed, so Dispose itself does no
            // unadvising.
            this.Cleanup();
            global::System.GC.SuppressFinalize(this);
        }
    }
}
