/*
 * Connects .NET delegates to a COM object's connection-point events. The constructor keeps the
 * object as an IConnectionPointContainer, and the first add_ call runs Init to look up the
 * connection point and create the sink list. Each add_ advises a new sink helper that holds one
 * handler and its cookie. Each remove_ unadvises the first helper holding an equal handler, and
 * removing the last one releases the connection point so a later add_ runs Init again. All
 * subscribe and unsubscribe work locks on the instance.
 */
namespace comInventory {
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable 1591

	internal sealed partial class __comInv_EventProvider : __comInv_Event, IDisposable
	{
		private void Init()
		{
			// These sixteen bytes form the interface ID that the connection point is looked up by.
			Guid guid = new Guid(new byte[] {
			106,
			52,
			65,
			117,
			70,
			201,
			42,
			75,
			144,
			213,
			145,
			168,
			231,
			30,
			227,
			240});
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pcp = null;
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pcp);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) pcp;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_CreateNewRelationship(__comInv_CreateNewRelationshipEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					// The connection point is null both before the first subscription and after
					// the last removal, so Init runs in both cases.
					this.Init();
				}
				__comInv_SinkHelper adviseSink = new __comInv_SinkHelper();
				int cookie = 0;
				// Advise returns a cookie, and the helper keeps it because Unadvise needs it to
				// end this subscription.
				this.m_ConnectionPoint.Advise(adviseSink, out cookie);
				adviseSink.m_dwCookie = cookie;
				adviseSink.m_CreateNewRelationshipDelegate = handler;
				// Each call adds its own helper, so adding one handler twice gives two
				// subscriptions, and each remove_ call ends only one of them.
				this.m_aEventSinkHelpers.Add(adviseSink);
			}
		}

		public void remove_CreateNewRelationship(__comInv_CreateNewRelationshipEventHandler handler)
		{
			lock (this)
			{
				// The remove does nothing when nothing is subscribed or when no helper holds an
				// equal handler.
				if (m_aEventSinkHelpers != null)
				{
					// The count is read before RemoveAt, but the loop breaks right after the
					// removal, so the outdated count is never used for indexing.
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					while (index < count)
					{
						__comInv_SinkHelper helper = (__comInv_SinkHelper) this.m_aEventSinkHelpers[index];
						if ((helper.m_CreateNewRelationshipDelegate != null) && helper.m_CreateNewRelationshipDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// A count of 1 means the removed helper was the only entry.
							if (count == 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						index++;
					}
				}
			}
		}

		public void add_ShowRelationships(__comInv_ShowRelationshipsEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					this.Init();
				}
				__comInv_SinkHelper adviseSink = new __comInv_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(adviseSink, out cookie);
				adviseSink.m_dwCookie = cookie;
				adviseSink.m_ShowRelationshipsDelegate = handler;
				this.m_aEventSinkHelpers.Add(adviseSink);
			}
		}

		public void remove_ShowRelationships(__comInv_ShowRelationshipsEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					while (index < count)
					{
						__comInv_SinkHelper helper = (__comInv_SinkHelper) this.m_aEventSinkHelpers[index];
						if ((helper.m_ShowRelationshipsDelegate != null) && helper.m_ShowRelationshipsDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(index);
							this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (count == 1)
							{
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
								this.m_ConnectionPoint = null;
								this.m_aEventSinkHelpers = null;
							}
							break;
						}
						index++;
					}
				}
			}
		}

		public __comInv_EventProvider(object obj) {
			// The cast throws InvalidCastException if obj does not implement
			// IConnectionPointContainer.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) obj;
		}

		public void Dispose() {
			Cleanup();
			GC.SuppressFinalize(this);
		}

		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	}
}
