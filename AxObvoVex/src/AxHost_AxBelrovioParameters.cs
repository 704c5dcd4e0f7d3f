/*
 * Wraps a COM control for Windows Forms hosting and re-exposes its properties and methods as
 * members that first check that the control's interface has been obtained. AttachInterfaces fills
 * the ocx field from GetOcx. CreateSink then uses ocx to connect an event multicaster and keeps
 * the returned cookie, and DetachSink uses that cookie to disconnect. The Search, Clear and Cancel
 * events keep their own delegate fields, and the internal RaiseOn methods call them. The small
 * classes carry event arguments in public, writable fields, and the delegates at the end give the
 * handler signatures for them.
 */
using ObvoVex;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxObvoVex
{
	/// <summary>
	/// Holds a single public cancel flag, which the constructor fills and any holder of the
	/// instance can overwrite.
	/// </summary>
	public class __ObvoVex1_DblClickEvent
	{
		public bool cancel;

		public __ObvoVex1_DblClickEvent(bool cancel)
		{
			this.cancel = cancel;
		}
	}

	/// <summary>
	/// Carries a key code and a shift value as they were passed in, with no translation or range
	/// checks.
	/// </summary>
	public class __ObvoVex1_KeyDownEvent
	{
		public short keyCode;

		public short shift;

		public __ObvoVex1_KeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	/// <summary>
	/// Holds one key value in a writable public field, so a handler can read or replace it.
	/// </summary>
	public class __ObvoVex1_KeyPressEvent
	{
		public short keyAscii;

		public __ObvoVex1_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}

	/// <summary>
	/// Carries a button and a shift value as shorts and a pointer position as two floats, all
	/// copied unchanged from the constructor.
	/// </summary>
	public class __ObvoVex1_MouseMoveEvent
	{
		public short button;

		public short shift;

		public float x;

		public float y;

		public __ObvoVex1_MouseMoveEvent(short button, short shift, float x, float y)
		{
			this.button = button;
			this.shift = shift;
			this.x = x;
			this.y = y;
		}
	}

	/// <summary>
	/// Pairs a form type ID with a string value for one invocation, both stored as given.
	/// </summary>
	public class __ObvoVex1_InvokeClearShowEvent
	{
		public int formTypeID;

		public string invokedValueStr;

		public __ObvoVex1_InvokeClearShowEvent(int formTypeID, string invokedValueStr)
		{
			this.formTypeID = formTypeID;
			this.invokedValueStr = invokedValueStr;
		}
	}

	/// <summary>
	/// Same shape as the clear-show arguments, with an extra uniqueWC string stored between the
	/// two.
	/// </summary>
	public class __ObvoVex1_InvokeViewEvent
	{
		public int formTypeID;

		public string uniqueWC;

		public string invokedValueStr;

		public __ObvoVex1_InvokeViewEvent(int formTypeID, string uniqueWC, string invokedValueStr)
		{
			this.formTypeID = formTypeID;
			this.uniqueWC = uniqueWC;
			this.invokedValueStr = invokedValueStr;
		}
	}

	/// <summary>
	/// The attribute and the base constructor call carry the same class ID, so the two strings must
	/// change together.
	/// </summary>
	[AxHost.ClsidAttribute("{29478e99-93af-40dd-918b-8d5573c68d21}"), DefaultEvent("Search"), DesignTimeVisible(true)]
	public class AxBelrovioParameters : ActiveXHost.AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds, and every wrapper member below tests it
		/// before forwarding.
		/// </summary>
		private _BelrovioParameters ocx;

		/// <summary>
		/// Created in CreateSink with a reference back to this host, and handed to the connection
		/// point as the sink object.
		/// </summary>
		private AxBelrovioParametersEventMulticaster eventMulticaster;

		/// <summary>
		/// Set only when the connection in CreateSink succeeds. DetachSink needs it to disconnect.
		/// </summary>
		private ConnectionPointCookie cookie;

		/// <summary>
		/// The add and remove accessors are synchronized, so two threads cannot lose each other's
		/// handler while the delegate field is rebuilt.
		/// </summary>
		public event __BelrovioParameters_SearchEventHandler Search
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { searchHandler = (__BelrovioParameters_SearchEventHandler) Delegate.Combine(searchHandler, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { searchHandler = (__BelrovioParameters_SearchEventHandler) Delegate.Remove(searchHandler, value); }
		}

		/// <summary>
		/// For example, adding handlers A and then B gives the list A, B, and removing A leaves B
		/// alone. Removing the last handler sets the field back to null.
		/// </summary>
		private __BelrovioParameters_SearchEventHandler searchHandler;

		public event EventHandler Clear
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { clearHandler = (EventHandler) Delegate.Combine(clearHandler, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { clearHandler = (EventHandler) Delegate.Remove(clearHandler, value); }
		}

		private EventHandler clearHandler;

		public event EventHandler Cancel
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { cancelHandler = (EventHandler) Delegate.Combine(cancelHandler, value); }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { cancelHandler = (EventHandler) Delegate.Remove(cancelHandler, value); }
		}

		private EventHandler cancelHandler;

		/// <summary>
		/// Hands the class ID to the base host without braces, which is the form the base
		/// constructor accepts here.
		/// </summary>
		public AxBelrovioParameters() : base("29478e99-93af-40dd-918b-8d5573c68d21")
		{
		}

		/// <summary>
		/// Hidden from designer serialization, so the value exists only in the live control and is
		/// never written into form code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1073938432)]
		public virtual string ListOfVisualParameters
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ListOfVisualParameters", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ListOfVisualParameters;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ListOfVisualParameters", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ListOfVisualParameters = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1073938433)]
		public virtual string ListOfParameters
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ListOfParameters", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.ListOfParameters;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ListOfParameters", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ListOfParameters = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1073938434)]
		public virtual bool userChoice
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("userChoice", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.userChoice;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("userChoice", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.userChoice = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1073938435)]
		public virtual bool result
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("result", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.result;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("result", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.result = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1073938436)]
		public virtual bool CancelVisible
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CancelVisible", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CancelVisible;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CancelVisible", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CancelVisible = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1073938437)]
		public virtual int GivenValue
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GivenValue", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.GivenValue;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("GivenValue", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.GivenValue = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1073938454)]
		public virtual int PeriodID
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PeriodID", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PeriodID;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PeriodID", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PeriodID = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1073938471)]
		public virtual bool CallByReport
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CallByReport", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.CallByReport;
			}
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CallByReport", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.CallByReport = value;
			}
		}

		/// <summary>
		/// Throws InvalidActiveXStateException when ocx is null. Otherwise it forwards the call,
		/// and because roughSQL is passed by ref, the control can replace the caller's string.
		/// </summary>
		public virtual bool View(int inReportID, ref string roughSQL, int new_width)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool result = ocx.View(inReportID, ref roughSQL, new_width);
			return result;
		}

		public virtual void FillInitially()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FillInitially", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.FillInitially();
		}

		/// <summary>
		/// The caption is passed by ref, so after the call the caller's variable holds whatever the
		/// control left in it.
		/// </summary>
		public virtual void SetReportCaption(ref string reportCaption)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetReportCaption", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetReportCaption(ref reportCaption);
		}

		/// <summary>
		/// Passes the control's boolean result straight back with no added checks.
		/// </summary>
		public virtual bool SetSharedFilters()
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetSharedFilters", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool result = ocx.SetSharedFilters();
			return result;
		}

		/// <summary>
		/// Needs ocx to be set already, because the connection point is built on it. If building
		/// fails, the exception is dropped and cookie keeps its previous value.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxBelrovioParametersEventMulticaster(this);
				// Connects the multicaster as a sink for the __BelrovioParameters event interface
				// on the control.
				ConnectionPointCookie cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(__BelrovioParameters));
				// The cookie is stored only after the constructor returns, so a failed connection
				// never overwrites an existing cookie.
				this.cookie = cookie;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Disconnects through the cookie. If CreateSink never stored one, the call fails and the
		/// catch drops the exception.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// When the cast fails or GetOcx throws, ocx stays null, and every property and method then
		/// throws InvalidActiveXStateException instead of calling the control.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (_BelrovioParameters) GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The null test covers the case where no handler is subscribed, or the last one has been
		/// removed. The sender passes through unchanged.
		/// </summary>
		internal void RaiseOnSearch(object sender, __BelrovioParameters_SearchEvent e)
		{
			if (searchHandler != null)
			{
				searchHandler(sender, e);
			}
		}

		/// <summary>
		/// Follows the same pattern as RaiseOnSearch, but uses the plain EventHandler field for
		/// Clear.
		/// </summary>
		internal void RaiseOnClear(object sender, EventArgs e)
		{
			if (clearHandler != null)
			{
				clearHandler(sender, e);
			}
		}

		/// <summary>
		/// Calls the Cancel handlers only when at least one is subscribed.
		/// </summary>
		internal void RaiseOnCancel(object sender, EventArgs e)
		{
			if (cancelHandler != null)
			{
				cancelHandler(sender, e);
			}
		}
	}

	/// <summary>
	/// Carries the SQL text as a public field that a handler can read or reassign.
	/// </summary>
	public class __BelrovioParameters_SearchEvent
	{
		public string roughSQL;

		public __BelrovioParameters_SearchEvent(string roughSQL)
		{
			this.roughSQL = roughSQL;
		}
	}

	/// <summary>
	/// Gives the handler signature for Search. The ObvoVex1 delegates that follow pair each
	/// event-argument class above with a sender.
	/// </summary>
	public delegate void __BelrovioParameters_SearchEventHandler(object sender, __BelrovioParameters_SearchEvent e);
	public delegate void __ObvoVex1_DblClickEventHandler(object sender, __ObvoVex1_DblClickEvent e);
	public delegate void __ObvoVex1_InvokeClearShowEventHandler(object sender, __ObvoVex1_InvokeClearShowEvent e);
	public delegate void __ObvoVex1_InvokeViewEventHandler(object sender, __ObvoVex1_InvokeViewEvent e);
	public delegate void __ObvoVex1_KeyDownEventHandler(object sender, __ObvoVex1_KeyDownEvent e);
	public delegate void __ObvoVex1_KeyPressEventHandler(object sender, __ObvoVex1_KeyPressEvent e);
	public delegate void __ObvoVex1_MouseMoveEventHandler(object sender, __ObvoVex1_MouseMoveEvent e);
}
