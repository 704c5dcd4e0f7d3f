/*
 * Connects .NET handlers to the events of a COM object through its connection point. The
 * constructor stores the container. The first add call runs Init to find the connection point and
 * create the sink list. Each add call advises a new sink helper that carries the handler and its
 * cookie. Each remove call unadvises the first matching helper, and removing the last one releases
 * the connection point so that a later add starts over. Both event kinds share one connection
 * point and one list, and all changes happen under a lock on this instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace WelleTec
{
	internal sealed partial class __pelrorixInvTracePpt_EventProvider : __pelrorixInvTracePpt_Event, IDisposable
	{		
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// One sink helper per add call. It is null before Init and after the last helper is
		/// removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint tmpConnectionPoint = null;
			// The fixed GUID names the outgoing interface requested from the container.
			Guid tmpGuid = new Guid("{1D0D431D-A2F9-4C55-ACEA-AA8EC69F6EEE}");
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmpConnectionPoint);
			m_ConnectionPoint = (IConnectionPoint)tmpConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_CreateNewRelationship(__pelrorixInvTracePpt_CreateNewRelationshipEventHandler handler)
		{
			lock(this)
			{
				// This is true on first use or after the last removal reset the state.
				if (m_ConnectionPoint == null)
					Init();

				__pelrorixInvTracePpt_SinkHelper  tmpSinkHelper = new __pelrorixInvTracePpt_SinkHelper();
				int tmpCookie = 0;
				// The cookie returned here is what Unadvise later needs.
				this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_CreateNewRelationshipDelegate = handler;
				this.m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		public void remove_CreateNewRelationship(__pelrorixInvTracePpt_CreateNewRelationshipEventHandler handler)
		{
			lock(this)
			{
				// Nothing is subscribed, so removal does nothing.
				if (m_aEventSinkHelpers == null)
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					__pelrorixInvTracePpt_SinkHelper sinkHelper = (__pelrorixInvTracePpt_SinkHelper)m_aEventSinkHelpers[index];
					// Only the first helper whose delegate equals the handler goes, so a handler
					// added twice needs two removals.
					if ((sinkHelper.m_CreateNewRelationshipDelegate != null) && sinkHelper.m_CreateNewRelationshipDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// The count was read before RemoveAt, so 1 means the list is now empty.
						if (count == 1)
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

		public void add_ShowRelationships(__pelrorixInvTracePpt_ShowRelationshipsEventHandler handler)
		{
			lock(this)
			{
				if (m_ConnectionPoint == null)
					Init();

				__pelrorixInvTracePpt_SinkHelper  tmpSinkHelper = new __pelrorixInvTracePpt_SinkHelper();
				int tmpCookie = 0;
				this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
				tmpSinkHelper.m_dwCookie = tmpCookie;
				tmpSinkHelper.m_ShowRelationshipsDelegate = handler;
				this.m_aEventSinkHelpers.Add(tmpSinkHelper);
			}
		}
		public void remove_ShowRelationships(__pelrorixInvTracePpt_ShowRelationshipsEventHandler handler)
		{
			lock(this)
			{
				if (m_aEventSinkHelpers == null)
					return;

				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; index++)
				{
					__pelrorixInvTracePpt_SinkHelper sinkHelper = (__pelrorixInvTracePpt_SinkHelper)m_aEventSinkHelpers[index];
					if ((sinkHelper.m_ShowRelationshipsDelegate != null) && sinkHelper.m_ShowRelationshipsDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count == 1)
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

		public __pelrorixInvTracePpt_EventProvider(Object inConnectionPointCont)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)inConnectionPointCont;
		}
		public void Dispose()
		{
			Cleanup();
			GC.SuppressFinalize(this);
		}
	}
}
