/*
 * Connects a COM reporting component to .NET, both for calling its methods and for receiving its
 * events. BelrovioParametersClass declares a few COM methods, and the runtime sends each call to
 * the underlying object by its dispatch ID. Each event provider turns adding or removing a .NET
 * handler into a COM connection-point subscription. On the first add, a provider finds the
 * connection point through its container. It then creates one sink helper per handler, advises the
 * helper and keeps it together with its cookie. The COM source calls the helper's methods, and
 * each helper forwards the call to the single delegate stored on it. Removing the last
 * subscription releases the connection point, so the next add repeats the lookup.
 */
namespace ObvoVex
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// __BelrovioParameters_SinkHelper.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public sealed class __BelrovioParameters_SinkHelper : __BelrovioParameters
	{
		/// <summary>
		/// m_dwCookie.
		/// </summary>
		public int m_dwCookie;

		/// <summary>
		/// Each helper created by the event provider has exactly one of these three delegates set;
		/// the other two stay null.
		/// </summary>
		public __BelrovioParameters_SearchEventHandler m_SearchDelegate;

		/// <summary>
		/// Set only by add_Clear; the other add methods leave this null on their helper.
		/// </summary>
		public __BelrovioParameters_ClearEventHandler m_ClearDelegate;

		/// <summary>
		/// Set only by add_Cancel.
		/// </summary>
		public __BelrovioParameters_CancelEventHandler m_CancelDelegate;

		/// <summary>
		/// Search event is occurred.
		/// </summary>
		/// <param name="roughSQL">roughSQL.</param>
		public void Search(ref string roughSQL)
		{
			// The COM source calls every method of the sink interface on every advised helper,
			// whatever handler that helper was created for. The null check turns the calls meant
			// for other handlers into no-ops. It also covers a callback that arrives between
			// Advise and the moment the add method assigns the delegate.
			if (m_SearchDelegate != null)
			{
				// Passed by reference, so a handler that changes roughSQL changes the value the
				// COM source sees once the call returns.
				m_SearchDelegate(ref roughSQL);
			}
		}

		/// <summary>
		/// Clear event is occurred.
		/// </summary>
		public void Clear()
		{
			if (m_ClearDelegate != null)
			{
				m_ClearDelegate();
			}
		}

		/// <summary>
		/// Cancel event is occurred.
		/// </summary>
		public void Cancel()
		{
			if (m_CancelDelegate != null)
			{
				m_CancelDelegate();
			}
		}

		/// <summary>
		/// __BelrovioParameters_SinkHelper.
		/// </summary>
		internal __BelrovioParameters_SinkHelper()
		{
			// Zero cookie and null delegates mark a helper that is not yet advised; add methods
			// fill the cookie in only after Advise succeeds.
			m_dwCookie = 0;
			m_SearchDelegate = null;
			m_ClearDelegate = null;
			m_CancelDelegate = null;
		}
	}

	[Guid("29478E99-93AF-40DD-918B-8D5573C68D21")]
	[TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FLicensed)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ObvoVex.__BelrovioParameters\0\0")]
	[ComImport]
	public partial class BelrovioParametersClass :
		 _BelrovioParameters,
		 BelrovioParameters,
		 __BelrovioParameters_Event
	{
		/// <summary>
		/// The DispId values bind each declaration to a member of the COM object. InternalCall with
		/// extern means the runtime forwards the call, and the C# body is empty.
		/// </summary>
		[DispId(0x60030000)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual bool View(
			[In] int inReportID,
			[In][Out][MarshalAs(UnmanagedType.BStr)] ref string roughSQL,
			[In] int new_width);

		/// <summary>
		/// Takes no arguments and returns nothing. Its effect is entirely inside the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6003000A)]
		public extern virtual void FillInitially();

		/// <summary>
		/// ReportCaption is marshalled as a BSTR in both directions, so the caller's string
		/// variable may hold a different value after the call.
		/// </summary>
		[DispId(0x60030026)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetReportCaption(
			[In][Out][MarshalAs(UnmanagedType.BStr)] ref string ReportCaption);

		/// <summary>
		/// The boolean result comes straight from the COM object. The code gives no meaning to true
		/// or false here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60030045)]
		public extern virtual bool SetSharedFilters();
	}

	#region Events implementation

	#region BelrovioParameters event support classes

	internal sealed partial class __BelrovioParameters_EventProvider : __BelrovioParameters_Event, IDisposable
	{
		/// <summary>
		/// Holds every advised sink helper in subscription order. It is null until the first add
		/// and reset to null when the last helper is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Supplied by the constructor and kept for the life of the provider. Init uses it each
		/// time the connection point must be looked up again.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Null means "not connected". The add methods use this, not the list, to decide whether
		/// Init must run.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point by the interface ID built from the byte array, then starts
		/// an empty helper list. It runs under the caller's lock, so two threads adding at once
		/// cannot both initialize.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
			System.Guid tmpGuid = new System.Guid(new byte[] { 0xe9, 0xdb, 0xaa, 0x6e, 0xd, 0x6e, 0xcf, 0x4b, 0xba, 0x14, 0x2f, 0x80, 0x68, 0x6b, 0x14, 0xd8 });
			// The result comes back through an out parameter and is stored only after the call
			// returns.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;

			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		// Search
		public void add_Search(__BelrovioParameters_SearchEventHandler handler)
		{
			// Locking on the provider makes the Init check, Advise and list insertion one step
			// with respect to every other add and remove on this provider.
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				__BelrovioParameters_SinkHelper tmp = new __BelrovioParameters_SinkHelper();
				int cookie = 0;
				// Advise registers the helper with the COM source and returns the cookie that
				// Unadvise later needs. If Advise throws, the helper is never added to the list.
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_SearchDelegate = handler;

				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Scans for the first helper whose Search delegate equals the handler. When the same
		/// handler was added twice, each call to remove takes away only one subscription.
		/// </summary>
		public void remove_Search(__BelrovioParameters_SearchEventHandler handler)
		{
			lock (this)
			{
				// A null list means nothing is subscribed, either because nothing was ever added
				// or because the last helper was removed, so the method returns quietly.
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					
					for (int index = 0; index < count; index++)
					{
						__BelrovioParameters_SinkHelper tmp = (__BelrovioParameters_SinkHelper)m_aEventSinkHelpers[index];
						// Delegate equality compares target and method, so a new delegate built
						// from the same instance method still matches.
						if (tmp.m_SearchDelegate != null && tmp.m_SearchDelegate.Equals(handler))
						{
							// The helper leaves the list before Unadvise is called, so the list no
							// longer holds it even if Unadvise throws.
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							// count was read before RemoveAt. A value of 1 means the list is now
							// empty. For example, with two helpers, removing one sees count 2 and
							// keeps the connection point; removing the other then sees count 1 and
							// releases it.
							if (count == 1)
							{
								// Releasing the COM reference and clearing both fields puts the
								// provider back in its pre-Init state, so a later add looks up the
								// connection point again.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stops after the first match; the index would no longer line up with
							// count after RemoveAt.
							break;
						}
					}
				}
			}
		}

		// Clear
		public void add_Clear(__BelrovioParameters_ClearEventHandler handler)
		{
			lock (this)
			{
				// Same lazy setup as for Search. Whichever event is subscribed first triggers
				// Init, and all three events share one connection point.
				if (m_ConnectionPoint == null) Init();
				__BelrovioParameters_SinkHelper tmp = new __BelrovioParameters_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_ClearDelegate = handler;

				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Matches only helpers whose Clear delegate is set, so a Search or Cancel subscription
		/// with an equal delegate is never removed here.
		/// </summary>
		public void remove_Clear(__BelrovioParameters_ClearEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					
					for (int index = 0; index < count; index++)
					{
						__BelrovioParameters_SinkHelper tmp = (__BelrovioParameters_SinkHelper)m_aEventSinkHelpers[index];
						if (tmp.m_ClearDelegate != null && tmp.m_ClearDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							// Counts helpers of all three events, not just Clear. The connection
							// point is released only when the provider's last subscription of any
							// kind goes.
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		// Cancel
		public void add_Cancel(__BelrovioParameters_CancelEventHandler handler)
		{
			lock (this)
			{
				// Same sequence as the other add methods: connect if needed, advise a fresh
				// helper, store its cookie and delegate, then record it.
				if (m_ConnectionPoint == null) Init();
				__BelrovioParameters_SinkHelper tmp = new __BelrovioParameters_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_CancelDelegate = handler;

				m_aEventSinkHelpers.Add(tmp);
			}
		}

		public void remove_Cancel(__BelrovioParameters_CancelEventHandler handler)
		{
			lock (this)
			{
				// Removing a Cancel handler that was never added leaves the provider unchanged.
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					
					for (int index = 0; index < count; index++)
					{
						__BelrovioParameters_SinkHelper tmp = (__BelrovioParameters_SinkHelper)m_aEventSinkHelpers[index];
						if (tmp.m_CancelDelegate != null && tmp.m_CancelDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		public __BelrovioParameters_EventProvider(object pContainer)
		{
			// The cast throws if the object given is not a connection-point container, so a
			// provider cannot be built around an object without events.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
		}

		/// <summary>
		/// Calls Cleanup and then suppresses finalization, so a finalizer does not run again after
		/// an explicit Dispose.
		/// </summary>
		public void Dispose()
		{
			this.Cleanup();
			System.GC.SuppressFinalize(this);
		}
	}

	#endregion		// BelrovioParameters event support classes

	#region ObvoVex event support classes

	/// <summary>
	/// Sink for the second event interface. It works like the helper above but has eight events,
	/// with one delegate field per event.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class __ObvoVex1_SinkHelper : __ObvoVex1
	{
		/// <summary>
		/// Cookie returned by Advise for this helper; passed back to Unadvise when the matching
		/// remove method finds this helper.
		/// </summary>
		public int m_dwCookie;

		public __ObvoVex1_DblClickEventHandler m_DblClickDelegate;

		public __ObvoVex1_KeyDownEventHandler m_KeyDownDelegate;

		public __ObvoVex1_KeyPressEventHandler m_KeyPressDelegate;

		public __ObvoVex1_CancelEventHandler m_CancelDelegate;

		public __ObvoVex1_MouseMoveEventHandler m_MouseMoveDelegate;

		public __ObvoVex1_ViewCelChangeEventHandler m_ViewCelChangeDelegate;

		public __ObvoVex1_InvokeClearShowEventHandler m_InvokeClearShowDelegate;

		public __ObvoVex1_InvokeViewEventHandler m_InvokeViewDelegate;

		/// <summary>
		/// Handled is passed by reference, so a handler can set it and the COM source reads the new
		/// value after the call.
		/// </summary>
		public void DblClick(ref bool Handled)
		{
			if (m_DblClickDelegate != null)
			{
				m_DblClickDelegate(ref Handled);
			}
		}

		/// <summary>
		/// Both KeyCode and Shift are by reference, so a handler can change them before the COM
		/// source uses them.
		/// </summary>
		public void KeyDown(ref short KeyCode, ref short Shift)
		{
			if (m_KeyDownDelegate != null)
			{
				m_KeyDownDelegate(ref KeyCode, ref Shift);
			}
		}

		/// <summary>
		/// Forwards KeyAscii by reference; a handler's change to it is returned to the component.
		/// </summary>
		public void KeyPress(ref short KeyAscii)
		{
			if (m_KeyPressDelegate != null)
			{
				m_KeyPressDelegate(ref KeyAscii);
			}
		}

		public void Cancel()
		{
			if (m_CancelDelegate != null)
			{
				m_CancelDelegate();
			}
		}

		/// <summary>
		/// Button and Shift are 16-bit values and X and Y are single-precision, matching the source
		/// interface signature. All four are forwarded by reference.
		/// </summary>
		public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
		{
			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
			}
		}

		public void ViewCelChange()
		{
			if (m_ViewCelChangeDelegate != null)
			{
				m_ViewCelChangeDelegate();
			}
		}

		/// <summary>
		/// The report ID and SQL text pass through by reference, so a handler can replace either
		/// before the component continues.
		/// </summary>
		public void InvokeClearShow(ref int InvokeReportID, ref string InvokeSQL)
		{
			if (m_InvokeClearShowDelegate != null)
			{
				m_InvokeClearShowDelegate(ref InvokeReportID, ref InvokeSQL);
			}
		}

		/// <summary>
		/// Like InvokeClearShow, but it also forwards a filter string by reference.
		/// </summary>
		public void InvokeView(ref int InvokeReportID, ref string InvokeSQL, ref string InvokeFilter)
		{
			if (m_InvokeViewDelegate != null)
			{
				m_InvokeViewDelegate(ref InvokeReportID, ref InvokeSQL, ref InvokeFilter);
			}
		}

		/// <summary>
		/// Starts with all eight delegates null; each add method sets exactly one of them.
		/// </summary>
		internal __ObvoVex1_SinkHelper()
		{
			m_dwCookie = 0;
			m_DblClickDelegate = null;
			m_KeyDownDelegate = null;
			m_KeyPressDelegate = null;
			m_CancelDelegate = null;
			m_MouseMoveDelegate = null;
			m_ViewCelChangeDelegate = null;
			m_InvokeClearShowDelegate = null;
			m_InvokeViewDelegate = null;
		}
	}

	internal sealed partial class __ObvoVex1_EventProvider : __ObvoVex1_Event, IDisposable
	{
		/// <summary>
		/// One list for all eight events. Its count decides when the shared connection point is
		/// released.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Same lazy lookup as the first provider, with its own interface ID for the second event
		/// interface.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
			System.Guid tmpGuid = new System.Guid(new byte[] { 0x74, 0xb, 0x16, 0xea, 0x8a, 7, 50, 0x40, 0x8d, 0xc5, 0x9d, 0x3d, 0x4f, 200, 0xef, 0xc0 });
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;

			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Adding the same handler twice advises two helpers, and the handler runs twice per event
		/// until both are removed.
		/// </summary>
		public void add_DblClick(__ObvoVex1_DblClickEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null) Init();
				__ObvoVex1_SinkHelper tmp = new __ObvoVex1_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_DblClickDelegate = handler;

				m_aEventSinkHelpers.Add(tmp);
			}
		}
		/// <summary>
		/// Linear search through every helper for this event's delegate. Cost grows with the number
		/// of subscriptions across all eight events.
		/// </summary>
		public void remove_DblClick(__ObvoVex1_DblClickEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;

					for (int index = 0; index < count; index++)
					{
						__ObvoVex1_SinkHelper tmp = (__ObvoVex1_SinkHelper)m_aEventSinkHelpers[index];
						if (tmp.m_DblClickDelegate != null && tmp.m_DblClickDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							// Triggers only when this removal empties the list, whichever event
							// the other subscriptions belonged to.
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		// KeyDown
		public void add_KeyDown(__ObvoVex1_KeyDownEventHandler handler)
		{
			lock (this)
			{
				// The first subscription to any of the eight events connects the provider; later
				// ones reuse the same connection point.
				if (m_ConnectionPoint == null) Init();
				__ObvoVex1_SinkHelper tmp = new __ObvoVex1_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_KeyDownDelegate = handler;

				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// A match needs both a non-null KeyDown delegate and equality with the handler.
		/// </summary>
		public void remove_KeyDown(__ObvoVex1_KeyDownEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;

					for (int index = 0; index < count; index++)
					{
						__ObvoVex1_SinkHelper tmp = (__ObvoVex1_SinkHelper)m_aEventSinkHelpers[index];
						if (tmp.m_KeyDownDelegate != null && tmp.m_KeyDownDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		// KeyPress
		public void add_KeyPress(__ObvoVex1_KeyPressEventHandler handler)
		{
			lock (this)
			{
				// Creates a fresh helper even if an equal handler is already subscribed;
				// duplicates are not detected.
				if (m_ConnectionPoint == null) Init();
				__ObvoVex1_SinkHelper tmp = new __ObvoVex1_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_KeyPressDelegate =handler;

				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Leaves the provider unchanged when no helper holds an equal KeyPress delegate.
		/// </summary>
		public void remove_KeyPress(__ObvoVex1_KeyPressEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;

					for (int index = 0; index < count; index++)
					{
						__ObvoVex1_SinkHelper tmp = (__ObvoVex1_SinkHelper)m_aEventSinkHelpers[index];
						if (tmp.m_KeyPressDelegate != null && tmp.m_KeyPressDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		// Cancel
		public void add_Cancel(__ObvoVex1_CancelEventHandler handler)
		{
			lock (this)
			{
				// This Cancel belongs to the second event interface and is separate from the
				// Cancel of the first provider.
				if (m_ConnectionPoint == null) Init();
				__ObvoVex1_SinkHelper tmp = new __ObvoVex1_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_CancelDelegate = handler;

				m_aEventSinkHelpers.Add(tmp);
			}
		}
		/// <summary>
		/// Removes at most one Cancel subscription per call.
		/// </summary>
		public void remove_Cancel(__ObvoVex1_CancelEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;

					for (int index = 0; index < count; index++)
					{
						__ObvoVex1_SinkHelper tmp = (__ObvoVex1_SinkHelper)m_aEventSinkHelpers[index];
						if (tmp.m_CancelDelegate != null && tmp.m_CancelDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		// MouseMove
		public void add_MouseMove(__ObvoVex1_MouseMoveEventHandler handler)
		{
			lock (this)
			{
				// MouseMove helpers are advised and tracked the same way as the other events.
				if (m_ConnectionPoint == null) Init();
				__ObvoVex1_SinkHelper tmp = new __ObvoVex1_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_MouseMoveDelegate = handler;

				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Calls Unadvise with the cookie stored on the matched helper, so only that subscription
		/// is detached from the COM source.
		/// </summary>
		public void remove_MouseMove(__ObvoVex1_MouseMoveEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;

					for (int index = 0; index < count; index++)
					{
						__ObvoVex1_SinkHelper tmp = (__ObvoVex1_SinkHelper)m_aEventSinkHelpers[index];
						if (tmp.m_MouseMoveDelegate != null && tmp.m_MouseMoveDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		// ViewCelChange
		public void add_ViewCelChange(__ObvoVex1_ViewCelChangeEventHandler handler)
		{
			lock (this)
			{
				// If Init has already run, the connection point found then is reused.
				if (m_ConnectionPoint == null) Init();
				__ObvoVex1_SinkHelper tmp = new __ObvoVex1_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_ViewCelChangeDelegate = handler;

				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Releasing the connection point when the last helper goes means a later add calls
		/// FindConnectionPoint again.
		/// </summary>
		public void remove_ViewCelChange(__ObvoVex1_ViewCelChangeEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;

					for (int index = 0; index < count; index++)
					{
						__ObvoVex1_SinkHelper tmp = (__ObvoVex1_SinkHelper)m_aEventSinkHelpers[index];
						if (tmp.m_ViewCelChangeDelegate != null && tmp.m_ViewCelChangeDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		// InvokeClearShow
		public void add_InvokeClearShow(__ObvoVex1_InvokeClearShowEventHandler handler)
		{
			lock (this)
			{
				// Advise runs before the delegate is set, so the helper's null check handles an
				// early callback.
				if (m_ConnectionPoint == null) Init();
				__ObvoVex1_SinkHelper tmp = new __ObvoVex1_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_InvokeClearShowDelegate = handler;

				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Removal order does not matter: any matching helper is found by scanning the whole list.
		/// </summary>
		public void remove_InvokeClearShow(__ObvoVex1_InvokeClearShowEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;

					for (int index = 0; index < count; index++)
					{
						__ObvoVex1_SinkHelper tmp = (__ObvoVex1_SinkHelper)m_aEventSinkHelpers[index];
						if (tmp.m_InvokeClearShowDelegate != null && tmp.m_InvokeClearShowDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		// InvokeView
		public void add_InvokeView(__ObvoVex1_InvokeViewEventHandler handler)
		{
			lock (this)
			{
				// Runs under the same lock as every other add and remove, so the list and
				// connection point cannot change during this sequence.
				if (m_ConnectionPoint == null) Init();
				__ObvoVex1_SinkHelper tmp = new __ObvoVex1_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(tmp, out cookie);
				tmp.m_dwCookie = cookie;
				tmp.m_InvokeViewDelegate = handler;

				m_aEventSinkHelpers.Add(tmp);
			}
		}

		/// <summary>
		/// Same as the other removers: take the first match out of the list, Unadvise it, and
		/// release the connection point if the list was left empty.
		/// </summary>
		public void remove_InvokeView(__ObvoVex1_InvokeViewEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;

					for (int index = 0; index < count; index++)
					{
						__ObvoVex1_SinkHelper tmp = (__ObvoVex1_SinkHelper)m_aEventSinkHelpers[index];
						if (tmp.m_InvokeViewDelegate != null && tmp.m_InvokeViewDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
							if (count == 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Only stores the container; no COM call happens until the first handler is added.
		/// </summary>
		public __ObvoVex1_EventProvider(object pContainer)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
		}

		/// <summary>
		/// Same disposal order as the first provider: Cleanup first, then finalization is
		/// suppressed.
		/// </summary>
		public void Dispose()
		{
			this.Cleanup();
			System.GC.SuppressFinalize(this);
		}
	}

	#endregion		// ObvoVex event support classes

	#endregion Events implementation
}
