/*
 * Bridges .NET delegate subscriptions to a COM connection point. The constructor keeps the
 * connection point container, and the first subscription lazily calls Init to find the connection
 * point and create the sink list. Each add advises a new sink helper holding one delegate and its
 * cookie. Each remove unadvises the first matching helper, and removing the last one releases the
 * connection point so the next add starts over. Dispose unadvises every sink, and all of this
 * state changes under a lock on the instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
namespace comDistributionSaleDiscount
{
	internal sealed class __comDiscount_EventProvider : __comDiscount_Event, IDisposable
	{
		/// <summary>
		/// Set only by the constructor; Init asks it for the event connection point each time the
		/// provider starts up again after teardown.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per subscription; null before Init, after the last removal and
		/// after Dispose.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			// Interface id of the outgoing event interface, passed to FindConnectionPoint to pick
			// that connection point.
			Guid gUID = new Guid(new byte[]
			{
				4,
				70,
				27,
				37,
				178,
				251,
				106,
				70,
				150,
				155,
				20,
				199,
				124,
				122,
				53,
				6
			});
			this.m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			// Created together with the connection point, so the two are non-null at the same
			// times.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_CreateNewRelationship(__comDiscount_CreateNewRelationshipEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// True on the first subscription, or the first one after a teardown.
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__comDiscount_SinkHelper sinkHelper = new __comDiscount_SinkHelper();
				int cookie = 0;
				// Advise registers the helper as a sink; the returned cookie is the only handle
				// Unadvise accepts later.
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				// Only this delegate field is set, so the remove for the other event skips this
				// helper because its field is null.
				sinkHelper.m_CreateNewRelationshipDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_CreateNewRelationship(__comDiscount_CreateNewRelationshipEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							__comDiscount_SinkHelper sinkHelper = (__comDiscount_SinkHelper)this.m_aEventSinkHelpers[num];
							// Stops at the first match, so a handler added twice needs two
							// removes.
							if (sinkHelper.m_CreateNewRelationshipDelegate != null && sinkHelper.m_CreateNewRelationshipDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Count was read before RemoveAt, so a count of 1 means the list
								// is now empty; for example, one subscriber leaves zero, and the
								// connection point is released.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								break;
							}
							else
							{
								num++;
								if (num >= count)
								{
									break;
								}
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Follows the same steps as add_CreateNewRelationship, but for the ShowRelationships
		/// delegate.
		/// </summary>
		public void add_ShowRelationships(__comDiscount_ShowRelationshipsEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__comDiscount_SinkHelper sinkHelper = new __comDiscount_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ShowRelationshipsDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_ShowRelationships(__comDiscount_ShowRelationshipsEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					int num = 0;
					if (0 < count)
					{
						while (true)
						{
							__comDiscount_SinkHelper sinkHelper = (__comDiscount_SinkHelper)this.m_aEventSinkHelpers[num];
							// Helpers created for CreateNewRelationship have this field null and
							// are passed over.
							if (sinkHelper.m_ShowRelationshipsDelegate != null && sinkHelper.m_ShowRelationshipsDelegate.Equals(handler))
							{
								this.m_aEventSinkHelpers.RemoveAt(num);
								this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								break;
							}
							else
							{
								num++;
								if (num >= count)
								{
									break;
								}
							}
						}
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public __comDiscount_EventProvider(object pCP)
		{
			// The cast throws if the object does not implement IConnectionPointContainer.
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pCP;
		}

		public void Dispose()
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint != null)
				{
					// Every cookie is unadvised before the connection point is released.
					for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
					{
						__comDiscount_SinkHelper sinkHelper = (__comDiscount_SinkHelper)this.m_aEventSinkHelpers[i];
						this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
			// Runs after the lock is released; the class declares no finalizer of its own.
			GC.SuppressFinalize(this);
		}
	}
}
