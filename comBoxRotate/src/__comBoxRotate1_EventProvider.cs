/*
 * Bridges .NET handlers for the PrintByDotNet event to a COM connection point on the object passed
 * to the constructor. The connection point is found lazily on the first add, and each added
 * handler gets its own sink helper, advised with a cookie. Removal unadvises the first matching
 * helper; once the last one is gone, the connection point is released and the state is reset so a
 * later add starts over. Add and remove share the same lock.
 */
namespace comBoxRotate
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Threading;
    
    
    [ComVisible(false)]
    internal sealed partial class __comBoxRotate1_EventProvider : __comBoxRotate1_Event, IDisposable
    {
        
        /// <summary>
        /// Taken from the constructor argument and queried by Init for the event connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per added handler; null before the first add and again after the
        /// last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected, which add_PrintByDotNet uses as its cue to run Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            IConnectionPoint pCP = null;
            // Interface ID of the event source, passed by ref to FindConnectionPoint.
            Guid tmp = new Guid(new byte[] {
                        149,
                        100,
                        44,
                        238,
                        254,
                        49,
                        59,
                        70,
                        145,
                        255,
                        25,
                        120,
                        131,
                        213,
                        220,
                        106});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = ((IConnectionPoint)(pCP));
            m_aEventSinkHelpers = new ArrayList();
        }
        
        public void add_PrintByDotNet(__comBoxRotate1_PrintByDotNetEventHandler eventHandler)
        {
            // Locking on this serializes add and remove, since both change the shared connection
            // point and list.
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                __comBoxRotate1_SinkHelper sinkHelper = new __comBoxRotate1_SinkHelper();
                int cookie = 0;
                // Advise returns the cookie that Unadvise later needs to detach this exact sink.
                m_ConnectionPoint.Advise(((object)(sinkHelper)), out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_PrintByDotNetDelegate = eventHandler;
                m_aEventSinkHelpers.Add(((object)(sinkHelper)));
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        public void remove_PrintByDotNet(__comBoxRotate1_PrintByDotNetEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int eventSinkCount = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < eventSinkCount); index = (index + 1))
                    {
                        __comBoxRotate1_SinkHelper sinkHelper = ((__comBoxRotate1_SinkHelper)(m_aEventSinkHelpers[index]));
                        // Only the first matching helper is removed, so a handler added twice
                        // needs two removals.
                        if (((sinkHelper.m_PrintByDotNetDelegate != null) 
                                    && (sinkHelper.m_PrintByDotNetDelegate.Equals(eventHandler) == true)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // eventSinkCount was read before RemoveAt, so 1 means the list is now
                            // empty; after two adds and one remove, the connection is kept.
                            if ((eventSinkCount == 1))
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
            finally
            {
                Monitor.Exit(this);
            }
        }
        
        public __comBoxRotate1_EventProvider(object RCWObject)
        {
            // The cast throws InvalidCastException if the object is not an
            // IConnectionPointContainer.
            m_ConnectionPointContainer = ((IConnectionPointContainer)(RCWObject));
        }
        
        public void Dispose()
        {
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
