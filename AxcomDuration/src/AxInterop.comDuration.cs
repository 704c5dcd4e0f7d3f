/*
 * Wraps an ActiveX duration-entry control as a Windows Forms control. Each property and method
 * first checks that the control's interface has been attached, then forwards the call to it; Color
 * and Font values are converted between OLE and .NET forms on the way through. The four events are
 * stored in private delegate fields. AttachInterfaces must run before any forwarded member is
 * used, and CreateSink connects an event sink to the control's outgoing event interface.
 */
namespace AxcomDuration
{

	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;


	/// <summary>
	/// The class id in ClsidAttribute matches the one passed to the base constructor, so both refer
	/// to the same COM class.
	/// </summary>
	[DefaultEvent("Change"), DesignTimeVisible(true), System.Windows.Forms.AxHost.ClsidAttribute("{3f1b61c2-c82b-4043-8c50-a0c770953017}")]
	public class AxcomDuration1 : ActiveXHost.AxHost
	{
		/// <summary>
		/// Set only by AttachInterfaces; while it is null, every forwarded member except Font
		/// throws InvalidActiveXStateException.
		/// </summary>
		private comDuration._comDuration1 ocx = null;
		
		/// <summary>
		/// Kept with the cookie so the sink and its connection stay referenced for as long as the
		/// host exists.
		/// </summary>
		private AxcomDuration1EventMulticaster eventMulticaster = null;
		private AxHost.ConnectionPointCookie cookie = null;
	
		/// <summary>
		/// Private backing delegates; the public event accessors below add and remove handlers on
		/// these fields.
		/// </summary>
		event EventHandler _Change;
		event EventHandler _DblClick;
		event __comDuration1_KeyDownEventHandler _KeyDownEvent;
		event __comDuration1_KeyPressEventHandler _KeyPressEvent;

		public AxcomDuration1() : base("3f1b61c2-c82b-4043-8c50-a0c770953017")
		{
		}
		

		/// <summary>
		/// The same pattern repeats for each property: a null interface gives
		/// InvalidActiveXStateException, naming the member and whether it was a get or a set,
		/// otherwise the value passes straight through.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027081)]
		public virtual short Minute
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Minute", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Minute;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Minute", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Minute = value;
			}
		}

		[DispId(1745027080), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short Hour
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Hour", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Hour;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Hour", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Hour = value;
			}
		}

		[DispId(1745027079), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Value
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Value;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Value = value;
			}
		}

		/// <summary>
		/// The control stores colors as 32-bit OLE colors, as ComAliasName notes, so the getter and
		/// setter convert with AxHost's color helpers.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027078), ComAliasName("System.UInt32")]
		public virtual Color CtlBackColor
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(ocx.BackColor);
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BackColor = AxHost.GetOleColorFromColor(value);
			}
		}

		[ComAliasName("System.UInt32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027077)]
		public virtual Color CtlForeColor
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetColorFromOleColor(ocx.ForeColor);
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.ForeColor = AxHost.GetOleColorFromColor(value);
			}
		}

		[DispId(1745027076), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool CtlEnabled
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Enabled;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Enabled = value;
			}
		}

		/// <summary>
		/// Unlike the other properties, Font never throws when the interface is missing; it falls
		/// back to the base class's font.
		/// </summary>
		[ComAliasName("stdole.StdFont"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-512), Browsable(true)]
		public override Font Font
		{
			get
			{
				// The control's font is read only when the interface exists and the base reports
				// valid properties; otherwise base.Font is returned.
				if (ocx != null && base.PropsValid())
				{
					return (Font) AxHost.GetFontFromIFont(ocx.Font);
				}
				return base.Font;
			}
			set
			{
				// Stored on the base first, so a font set before the interface is attached is
				// still kept and returned by the getter.
				base.Font = value;
				if (ocx != null)
				{
					// Pushed to the control as an stdole.StdFont only when the interface already
					// exists.
					ocx.Font = (stdole.StdFont) AxHost.GetIFontFromFont(value);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027075)]
		public virtual mscomctl.BorderStyleConstants BorderStyle
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BorderStyle;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BorderStyle = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027074)]
		public virtual int UserID
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserID;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UserID = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027073)]
		public virtual int PositionID
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PositionID;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PositionID = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1745027072)]
		public virtual int EmployeeID
		{
			get
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.EmployeeID;
			}
			set
			{
				if (ocx == null) 
				{
					throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.EmployeeID = value;
			}
		}

		
		/// <summary>
		/// Subscribing here only changes the local delegate; it does not contact the ActiveX
		/// control.
		/// </summary>
		public event EventHandler Change
		{
			add
			{
				_Change += value;
			}
			remove
			{
				_Change -= value;
			}
		}
		
		
		public event EventHandler DblClick
		{
			add
			{
				_DblClick += value;
			}
			remove
			{
				_DblClick -= value;
			}
		}
		
		
		public event __comDuration1_KeyDownEventHandler KeyDownEvent
		{
			add
			{
				_KeyDownEvent += value;
			}
			remove
			{
				_KeyDownEvent -= value;
			}
		}
		
		
		public event __comDuration1_KeyPressEventHandler KeyPressEvent
		{
			add
			{
				_KeyPressEvent += value;
			}
			remove
			{
				_KeyPressEvent -= value;
			}
		}

	
		public virtual void Clear()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Clear();
		}
		
		public virtual void Refresh()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Refresh();
		}
		
		/// <summary>
		/// The control's result is cast to DateTime, so a value that is not a DateTime throws
		/// InvalidCastException here.
		/// </summary>
		public virtual System.DateTime GetDuration()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetDuration", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			System.DateTime ret = (System.DateTime) ocx.GetDuration();
			return ret;
		}
		
		public virtual short GetDurationValue()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetDurationValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			short ret = (short) ocx.GetDurationValue();
			return ret;
		}
		
		/// <summary>
		/// durationValue is passed by reference through to the control, so any value the control
		/// writes back reaches the caller's variable.
		/// </summary>
		public virtual bool SetDurationValue(ref short durationValue)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetDurationValue", AxHost.ActiveXInvokeKind.MethodInvoke);
			}

				
			// The control's result is cast to bool; that value is returned as the method's result.
			bool ret = (bool) ocx.SetDurationValue(ref durationValue);
			return ret;
		}
		
		public virtual void SetNull()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SetNull", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetNull();
		}
		
		public virtual bool IsNull()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("IsNull", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool ret = (bool) ocx.IsNull();
			return ret;
		}

		
		/// <summary>
		/// Builds the sink around this host, then connects it to the control through the
		/// __comDuration1 event interface; the cookie is kept so DetachSink can disconnect the
		/// connection later.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxcomDuration1EventMulticaster(this);
				// Needs ocx to be attached already, because it is the object whose connection
				// point is joined.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(comDuration.__comDuration1));
			}
			catch 
			{
			}
		}

		/// <summary>
		/// Ends the event connection that CreateSink opened, using the saved cookie.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch 
			{
			}
		}

		protected override void AttachInterfaces()
		{
			try
			{
				// Gets the control object from GetOcx and casts it to the _comDuration1 interface;
				// if this step fails, ocx stays null and forwarded calls throw
				// InvalidActiveXStateException.
				ocx = (comDuration._comDuration1)GetOcx();
			}
			catch
			{
			}


		}
	
		/// <summary>
		/// Internal, so only code in this assembly can fire the event. The null check skips the
		/// call when no handler is subscribed.
		/// </summary>
		internal void RaiseOnChange(object sender, EventArgs e)
		{
			if (_Change != null) 
			{
				_Change (sender, e);
			}
		}
	
		internal void RaiseOnDblClick(object sender, EventArgs e)
		{
			if (_DblClick != null) 
			{
				_DblClick (sender, e);
			}
		}
	
		/// <summary>
		/// Passes the key event object through unchanged to every subscribed KeyDownEvent handler.
		/// </summary>
		internal void RaiseOnKeyDownEvent(object sender, __comDuration1_KeyDownEvent e)
		{
			if (_KeyDownEvent != null) 
			{
				_KeyDownEvent (sender, e);
			}
		}
	
		internal void RaiseOnKeyPressEvent(object sender, __comDuration1_KeyPressEvent e)
		{
			if (_KeyPressEvent != null) 
			{
				_KeyPressEvent (sender, e);
			}
		}
	}

	
	/// <summary>
	/// Carries the key code and shift value of a key-down event in public fields that handlers read
	/// directly.
	/// </summary>
	public class __comDuration1_KeyDownEvent
	{ 	
		public short keyCode;
		public short shift;

		public __comDuration1_KeyDownEvent(short keyCode, short shift)
		{
			this.keyCode = keyCode;
			this.shift = shift;
		}
	}

	
	/// <summary>
	/// Carries the single key value of a key-press event.
	/// </summary>
	public class __comDuration1_KeyPressEvent
	{ 	
		public short keyAscii;

		public __comDuration1_KeyPressEvent(short keyAscii)
		{
			this.keyAscii = keyAscii;
		}
	}

	
	/// <summary>
	/// Handler signatures for the two key events; each takes the sender and the matching event
	/// object defined above.
	/// </summary>
	public delegate void __comDuration1_KeyDownEventHandler(object sender, __comDuration1_KeyDownEvent e);
	public delegate void __comDuration1_KeyPressEventHandler(object sender, __comDuration1_KeyPressEvent e);
}
