namespace comBoxTurn {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    
    
    /// <summary>
    ///EventProvider implementation
    ///</summary>
    /// <remarks>
    ///[This class contains helper methods to add/remove event sink(s) from the connection point. We use the ConnectionPoint contained from the class for the underlying COM object.]
    ///</remarks>
    internal sealed partial class __comBoxTurn1_EventProvider : System.IDisposable, __comBoxTurn1_Event {

        /// <summary>
        /// Each add_SendSMS call makes its own helper, so a handler added twice is advised twice
        /// and each remove takes out only the first match.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // The connection point
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid tmp_guid = new System.Guid(new System.Byte[] {
                    104,
                    211,
                    101,
                    206,
                    171,
                    186,
                    176,
                    73,
                    159,
                    186,
                    204,
                    61,
                    183,
                    67,
                    92,
                    101});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pConnectionPoint);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pConnectionPoint));
            // Create the list that holds helpers that act as sinks for     
            // the underlying COM object.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        #region IDisposable Members
        public void Dispose() {
            Cleanup();
            GC.SuppressFinalize(this);
        }
        #endregion   
        public void add_SendSMS(__comBoxTurn1_SendSMSEventHandler Handler) {
            // The lock makes Init run once and keeps the list and connection point in step between
            // add and remove.
            lock (this) {
                // Do we have a connection point?
                if ((null == m_ConnectionPoint)) {
                    Init();
                }
                // Create an sink helper object.
                __comBoxTurn1_SinkHelper helper = new __comBoxTurn1_SinkHelper();
                int cookie = 0;
                // Unadvise needs the cookie returned here, so it is stored on the helper.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_SendSMSDelegate = Handler;
                // Store it in the list of helpers.
                m_aEventSinkHelpers.Add(helper);
            }
        }
        
        // Remove a delegate for the specified DISPID.
        public void remove_SendSMS(__comBoxTurn1_SendSMSEventHandler Handler) {
            lock (this) {
                // If we have any helpers
                if ((null != m_aEventSinkHelpers)) {
                    // Count is taken before RemoveAt, so a value above 1 means other helpers are
                    // still advised after this one goes; the loop must break after a removal
                    // because the indexes shift.
                    int numHelpers = m_aEventSinkHelpers.Count;
                    // Go through them all
                    for (int i = 0; (i < numHelpers); i = (i + 1)) {
                        // Get a helper.
                        __comBoxTurn1_SinkHelper helper = ((__comBoxTurn1_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Is it the right one?
                        if ((helper.m_SendSMSDelegate != null) && (helper.m_SendSMSDelegate.Equals(Handler) == true)) {
                            // Found the right helper, remove 
                            // from list.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise from the source.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // If this is the last helper, remove the 
                            // connection point.
                            if ((numHelpers > 1)) {
                                // More outstanding helpers, break from 
                                // the loop.
                                break;
                            }
                            // No more helpers, get rid of connection point
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // Nulling both fields lets the next add_SendSMS run Init again and
                            // look the connection point up afresh; remove_SendSMS on a null list
                            // does nothing.
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// The cast throws if pContainer is not a connection point container; the lookup itself
        /// waits until the first subscriber.
        /// </summary>
        public __comBoxTurn1_EventProvider(object pContainer) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
    }
}
