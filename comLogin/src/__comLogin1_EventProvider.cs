/*
 * Bridges COM connection-point events to .NET delegates for the Fail and Success events. The
 * constructor keeps a connection point container, and the first add call finds the connection
 * point lazily through Init. Each added handler gets its own sink helper advised to that point,
 * whose cookie the matching remove uses to unadvise it. Helpers share one list guarded by a lock
 * on the instance, and removing the last one releases the point and nulls both fields, so a later
 * add runs Init again.
 */
namespace comLogin {
    using System;
    
    
    /// <summary>
    /// EventProvider for _comLogin1_Event Interface
    /// </summary>
    internal sealed partial class __comLogin1_EventProvider : __comLogin1_Event, System.IDisposable {
        
        /// <summary>
        /// Set only by the constructor and read only by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the GUID and starts an empty helper list; callers run
        /// it under the lock whenever m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid tmp2;
            tmp2 = new System.Guid("20ACDD98-2CBD-4A21-84D0-FB586296FE57");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp2, out tmp);
            this.m_ConnectionPoint = tmp;
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Add Fail
        /// </summary>
        public void add_Fail(__comLogin1_FailEventHandler handler) {
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				__comLogin1_SinkHelper tmp_SinkHelper = new __comLogin1_SinkHelper();
				int dwCookie = 0;
				// The cookie from Advise is stored on the helper because Unadvise needs it to
				// detach this exact sink.
				this.m_ConnectionPoint.Advise(tmp_SinkHelper, out dwCookie);
				tmp_SinkHelper.m_dwCookie = dwCookie;
				tmp_SinkHelper.m_FailDelegate = handler;
				this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
			}
        }
        
        /// <summary>
        /// Remove Fail
        /// </summary>
        public void remove_Fail(__comLogin1_FailEventHandler handler) {
			lock (this)
			{
				if ( m_aEventSinkHelpers != null ) 
				{
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cnt; i++)
					{
						__comLogin1_SinkHelper tmp_SinkHelper = ((__comLogin1_SinkHelper)(m_aEventSinkHelpers[i]));
						// Only the first helper whose delegate equals the handler is removed, so a
						// handler added twice needs two removes.
						if ((tmp_SinkHelper.m_FailDelegate != null) && (tmp_SinkHelper.m_FailDelegate.Equals(handler) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
							// cnt is the count before RemoveAt, so 1 means the list is now empty:
							// one handler added then removed releases the point, and the next add
							// calls Init again.
							if ( cnt == 1 ) 
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Add Success
        /// </summary>
        public void add_Success(__comLogin1_SuccessEventHandler handler) {
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				__comLogin1_SinkHelper tmp_SinkHelper = new __comLogin1_SinkHelper();
				int dwCookie = 0;
				this.m_ConnectionPoint.Advise(tmp_SinkHelper, out dwCookie);
				tmp_SinkHelper.m_dwCookie = dwCookie;
				tmp_SinkHelper.m_SuccessDelegate = handler;
				this.m_aEventSinkHelpers.Add(tmp_SinkHelper);
			}
        }
        
        /// <summary>
        /// Remove Success
        /// </summary>
        public void remove_Success(__comLogin1_SuccessEventHandler handler) {
			lock (this)
			{
				if ( m_aEventSinkHelpers != null ) 
				{
					int cnt = m_aEventSinkHelpers.Count;
					for (int i = 0; i < cnt; i++)
					{
						__comLogin1_SinkHelper tmp_SinkHelper = ((__comLogin1_SinkHelper)(m_aEventSinkHelpers[i]));
						// Same matching and teardown as remove_Fail, but on the Success delegate.
						if ((tmp_SinkHelper.m_SuccessDelegate != null) && (tmp_SinkHelper.m_SuccessDelegate.Equals(handler) == true))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(tmp_SinkHelper.m_dwCookie);
							if ( cnt == 1 ) 
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Nothing is advised here; connection starts with the first add call.
        /// </summary>
        public __comLogin1_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        public void Dispose() {
            this.Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
