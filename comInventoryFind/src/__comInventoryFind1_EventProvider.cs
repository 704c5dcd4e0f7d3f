/*
 * Connects .NET delegates to a COM object's outgoing events through the connection-point protocol.
 * The constructor stores the object as a connection-point container, and the first add_ call runs
 * Init, which looks up the connection point and creates the sink list. Each add_ wraps its handler
 * in a new sink helper, advises it and keeps the returned cookie. The matching remove_ finds that
 * helper and unadvises it; when the last helper goes, it releases the connection point so that a
 * later add_ starts over. A lock on the instance guards this shared state, and Dispose or
 * finalization unadvises any sinks that remain.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace comInventoryFind
{
	internal sealed partial class __comInventoryFind1_EventProvider :  __comInventoryFind1_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and kept for the object's lifetime, so Init can look up the
		/// connection point again after the last sink has been removed.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per advised handler, for every event type together, so its count
		/// covers handlers of all events. It is null until the first add_ and again after the last
		/// remove_.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means no sink is advised; the add_ methods use this to decide whether Init must run
		/// first.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Called under the instance lock by whichever add_ finds no connection point. It replaces
		/// the sink list with an empty one, which is correct only because the list is nulled
		/// whenever the connection point is.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			// Identifies the event interface whose connection point is requested from the
			// container.
			Guid eventSinkCategory = new Guid(new byte[] {
				211,
				208,
				124,
				124,
				163,
				50,
				160,
				76,
				161,
				177,
				89,
				218,
				198,
				81,
				76,
				192
			});
			// A failed lookup surfaces as an exception, so the fields below stay unchanged and the
			// caller's add_ fails without advising anything.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref eventSinkCategory, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			this.m_aEventSinkHelpers = new ArrayList();
		}
		
		/// <summary>
		/// Adding the same handler twice advises two separate sinks with two cookies, so it must
		/// also be removed twice.
		/// </summary>
		public void add_Click(__comInventoryFind1_ClickEventHandler handler)
		{
			// One lock on the instance serializes every add_, every remove_ and the finalizer,
			// because they share the connection point and the sink list.
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__comInventoryFind1_SinkHelper sinkHelper = new __comInventoryFind1_SinkHelper();
				int cookie = 0;
				// If Advise throws, the helper is never added to the list, so the list holds only
				// sinks that carry a valid cookie.
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				// The cookie is the only handle Unadvise accepts, so it is stored on the helper
				// that remove_ or the finalizer will find later.
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_ClickDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes only the first sink whose Click delegate equals the handler, with equality
		/// meaning the same target and method. An unknown handler, or a call made before any add_,
		/// does nothing.
		/// </summary>
		public void remove_Click(__comInventoryFind1_ClickEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					// The count is captured before the loop, and the break after RemoveAt stops
					// the loop from indexing past the shortened list.
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						__comInventoryFind1_SinkHelper sinkHelper = (__comInventoryFind1_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_ClickDelegate != null && sinkHelper.m_ClickDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// The count is taken before removal, so 1 means the list is now empty.
							// For example, with a Click and a KeyUp handler the count is 2, so
							// removing Click keeps the connection; removing KeyUp afterwards sees
							// 1 and releases it.
							if (count == 1)
							{
								// Both fields are cleared together so the next add_ sees a null
								// connection point and calls Init again.
								Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_Click, but it fills only the DblClick slot; each helper carries
		/// exactly one handler.
		/// </summary>
		public void add_DblClick(__comInventoryFind1_DblClickEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__comInventoryFind1_SinkHelper sinkHelper = new __comInventoryFind1_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_DblClickDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the DblClick slot only, so a helper added for another event is never removed
		/// here even if it holds an equal delegate.
		/// </summary>
		public void remove_DblClick(__comInventoryFind1_DblClickEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						__comInventoryFind1_SinkHelper sinkHelper = (__comInventoryFind1_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_DblClickDelegate != null && sinkHelper.m_DblClickDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_Click, but it fills only the KeyDown slot of its helper.
		/// </summary>
		public void add_KeyDown(__comInventoryFind1_KeyDownEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__comInventoryFind1_SinkHelper sinkHelper = new __comInventoryFind1_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_KeyDownDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the KeyDown slot only. It releases the connection point when the removed sink
		/// was the last of any event type.
		/// </summary>
		public void remove_KeyDown(__comInventoryFind1_KeyDownEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						__comInventoryFind1_SinkHelper sinkHelper = (__comInventoryFind1_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_KeyDownDelegate != null && sinkHelper.m_KeyDownDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_Click, but it fills only the KeyPress slot of its helper.
		/// </summary>
		public void add_KeyPress(__comInventoryFind1_KeyPressEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__comInventoryFind1_SinkHelper sinkHelper = new __comInventoryFind1_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_KeyPressDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the KeyPress slot only, so other helpers in the shared list are skipped
		/// because their KeyPress field is null.
		/// </summary>
		public void remove_KeyPress(__comInventoryFind1_KeyPressEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						__comInventoryFind1_SinkHelper sinkHelper = (__comInventoryFind1_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_KeyPressDelegate != null && sinkHelper.m_KeyPressDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_Click, but it fills only the KeyUp slot of its helper.
		/// </summary>
		public void add_KeyUp(__comInventoryFind1_KeyUpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__comInventoryFind1_SinkHelper sinkHelper = new __comInventoryFind1_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_KeyUpDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the KeyUp slot only and stops at the first match.
		/// </summary>
		public void remove_KeyUp(__comInventoryFind1_KeyUpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						__comInventoryFind1_SinkHelper sinkHelper = (__comInventoryFind1_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_KeyUpDelegate != null && sinkHelper.m_KeyUpDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_Click, but it fills only the MouseDown slot of its helper.
		/// </summary>
		public void add_MouseDown(__comInventoryFind1_MouseDownEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__comInventoryFind1_SinkHelper sinkHelper = new __comInventoryFind1_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MouseDownDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the MouseDown slot only. The helper is taken out of the list before Unadvise
		/// is called.
		/// </summary>
		public void remove_MouseDown(__comInventoryFind1_MouseDownEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						__comInventoryFind1_SinkHelper sinkHelper = (__comInventoryFind1_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_MouseDownDelegate != null && sinkHelper.m_MouseDownDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_Click, but it fills only the MouseMove slot of its helper.
		/// </summary>
		public void add_MouseMove(__comInventoryFind1_MouseMoveEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__comInventoryFind1_SinkHelper sinkHelper = new __comInventoryFind1_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MouseMoveDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the MouseMove slot only and keeps the connection point while other sinks
		/// remain.
		/// </summary>
		public void remove_MouseMove(__comInventoryFind1_MouseMoveEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						__comInventoryFind1_SinkHelper sinkHelper = (__comInventoryFind1_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_MouseMoveDelegate != null && sinkHelper.m_MouseMoveDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same pattern as add_Click, but it fills only the MouseUp slot of its helper.
		/// </summary>
		public void add_MouseUp(__comInventoryFind1_MouseUpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint == null)
				{
					this.Init();
				}
				__comInventoryFind1_SinkHelper sinkHelper = new __comInventoryFind1_SinkHelper();
				int cookie = 0;
				this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
				sinkHelper.m_dwCookie = cookie;
				sinkHelper.m_MouseUpDelegate = handler;
				this.m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the MouseUp slot only; the last removal of any kind releases the connection
		/// point.
		/// </summary>
		public void remove_MouseUp(__comInventoryFind1_MouseUpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_aEventSinkHelpers != null)
				{
					int count = this.m_aEventSinkHelpers.Count;
					for (int i = 0; i < count; i++)
					{
						__comInventoryFind1_SinkHelper sinkHelper = (__comInventoryFind1_SinkHelper)this.m_aEventSinkHelpers[i];
						if (sinkHelper.m_MouseUpDelegate != null && sinkHelper.m_MouseUpDelegate.Equals(handler))
						{
							this.m_aEventSinkHelpers.RemoveAt(i);
							this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count == 1)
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
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The cast throws if the object is not a connection-point container. No connection point
		/// is requested yet; that waits for the first add_.
		/// </summary>
		public __comInventoryFind1_EventProvider(object pCPC)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)pCPC;
		}

		/// <summary>
		/// The finalizer that Dispose runs: unadvises every sink and releases the connection point.
		/// </summary>
		~__comInventoryFind1_EventProvider()
		{
			Monitor.Enter(this);
			try
			{
				// A null connection point means no sinks are advised, or cleanup already ran, so
				// running this twice does nothing the second time.
				if (this.m_ConnectionPoint != null)
				{
					// Every remaining cookie is unadvised before the release, so the source keeps
					// no reference to these sinks.
					for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++)
						this.m_ConnectionPoint.Unadvise(((__comInventoryFind1_SinkHelper)this.m_aEventSinkHelpers[i]).m_dwCookie);
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void Dispose()
		{
			// The finalizer cannot be called directly in C#, so it is invoked through reflection,
			// which dispatches to this class's finalizer body.
			typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
			// Cleanup has already run, so this keeps the garbage collector from queuing the
			// finalizer again.
			GC.SuppressFinalize(this);
		}
	}
}
