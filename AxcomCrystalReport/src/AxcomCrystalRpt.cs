/*
 * Wraps an ActiveX report control in a Windows Forms host so that .NET code can use its properties
 * and methods. AttachInterfaces stores the control's interface in the ocx field, and each property
 * and method then forwards to it. While ocx is null, every member except Font throws
 * InvalidActiveXStateException, naming the member and whether it was a get, set or method call.
 * CreateSink subscribes an event multicaster to the control's event interface through a
 * connection-point cookie, and DetachSink releases that subscription. Colors and fonts are
 * converted between .NET and OLE forms on the way through, and all other values pass unchanged.
 */
namespace AxcomCrystalReport
{
	using System;
	using System.Runtime.InteropServices; 
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using stdole;

	/// <summary>
	///		AxHost wrapper class for the component AxcomCrystalReport.AxcomCrystalRpt
	/// </summary>
	[DesignTimeVisible(true),
	 AxHost.ClsidAttribute("{d236b9f8-870d-488c-a943-68da8b6597c9}")]
	public class AxcomCrystalRpt : ActiveXHost.AxHost
	{
		/// <summary>
		/// Interface to the hosted control. It stays null until AttachInterfaces succeeds, and it
		/// is the one check every member makes before forwarding.
		/// </summary>
		private comCrystalReport._comCrystalRpt ocx = null;
		/// <summary>
		/// Receives the control's events. It is created in CreateSink and handed to the cookie,
		/// which connects it to the control.
		/// </summary>
		private AxcomCrystalRptEventMulticaster eventMulticaster = null;
		/// <summary>
		/// Handle for the event subscription made in CreateSink, on which DetachSink calls
		/// Disconnect. It is still null if CreateSink has not run or failed before the cookie was
		/// made.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie = null;

		/// <summary>
		///		Create a new instance of AxcomCrystalReport.AxcomCrystalRpt
		/// </summary>
		public AxcomCrystalRpt() : base("d236b9f8-870d-488c-a943-68da8b6597c9") {}

		/// <summary>
		///		Backcolor
		/// </summary>
		[ComAliasName("System.UInt32"), DispId(1745027084)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual System.Drawing.Color CtlBackColor 
		{
			get 
			{ 
				// The control holds the color as an OLE color, an unsigned integer per the
				// ComAliasName, so it is converted to a System.Drawing.Color before it is
				// returned.
				if (ocx != null)
					return GetColorFromOleColor(ocx.BackColor);
				throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			set 
			{ 
				// Same null check as the getter; the Color is turned back into an OLE color before
				// the control stores it.
				if (ocx != null)
					ocx.BackColor = GetOleColorFromColor(value);
				else
					throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
			}
		}
		
		/// <summary>
		///		Forecolor
		/// </summary>
		[ComAliasName("System.UInt32"), DispId(1745027083)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual System.Drawing.Color CtlForeColor 
		{
			get 
			{ 
				if (ocx != null)
					return GetColorFromOleColor(ocx.ForeColor);
				throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			set 
			{ 
				if (ocx != null)
					ocx.ForeColor = GetOleColorFromColor(value);
				else
					throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertySet);
			}
		}
		
		/// <summary>
		///		Enabled
		/// </summary>
		[DispId(1745027082)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		public virtual bool CtlEnabled 
		{
			get 
			{ 
				if (ocx != null)
					return ocx.Enabled;
				throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			set 
			{ 
				if (ocx != null)
					ocx.Enabled = value;
				else
					throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
			}
		}
		
		/// <summary>
		///		Font
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
		Browsable(true)]
		[DispId(-512)]
		[ComAliasName("stdole.StdFont")]
		public override System.Drawing.Font Font 
		{
			get 
			{
				// Unlike the other properties, Font never throws. With no control, or with
				// PropsValid() false, it falls back to the font kept by the base class.
				if (ocx != null)
				{
					if (PropsValid())
						return GetFontFromIFont(ocx.Font);
				}
				return base.Font;
			}
			set 
			{
				// The base font is set first, so the value is kept even when no control is
				// attached yet, and later reads fall back to it.
				base.Font = value;
				// GetIFontFromFont yields an OLE font object, which is cast to stdole.StdFont
				// because that is the type the control's Font property takes.
				if (ocx != null)
					ocx.Font = (stdole.StdFont)GetIFontFromFont(value);
			}
		}

		/// <summary>
		///		BorderStyle
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[DispId(1745027081)]
		public virtual mscomctl.BorderStyleConstants BorderStyle 
		{
			get 
			{ 
				// The control's own border enumeration value is returned as is, with no
				// conversion.
				if (ocx != null)
					return ocx.BorderStyle;
				throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			set 
			{ 
				if (ocx != null)
					ocx.BorderStyle = value;
				else
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
			}
		}
		
		/// <summary>
		///		UserID
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[DispId(1745027080)]
		public virtual int UserID 
		{
			get 
			{ 
				// Integer identifiers such as this one go to and from the control unchanged, and
				// no range check is made here.
				if (ocx != null)
					return ocx.UserID;
				throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			set 
			{ 
				if (ocx != null)
					ocx.UserID = value;
				else
					throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
			}
		}
		
		/// <summary>
		///		PositionID
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[DispId(1745027079)]
		public virtual int PositionID 
		{
			get 
			{ 
				if (ocx != null)
					return ocx.PositionID;
				throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			set 
			{ 
				if (ocx != null)
					ocx.PositionID = value;
				else
					throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet);
			}
		}
		
		/// <summary>
		///		EmployeeID
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[DispId(1745027078)]
		public virtual int EmployeeID 
		{
			get 
			{ 
				if (ocx != null)
					return ocx.EmployeeID;
				throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			set 
			{ 
				if (ocx != null)
					ocx.EmployeeID = value;
				else
					throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet);
			}
		}
		
		/// <summary>
		///		OLEConnectionString
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[DispId(1745027077)]
		public virtual string OLEConnectionString 
		{
			get 
			{ 
				// Strings are handed to and from the control exactly as given, with no trimming or
				// checking in this wrapper.
				if (ocx != null)
					return ocx.OLEConnectionString;
				throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			set 
			{ 
				if (ocx != null)
					ocx.OLEConnectionString = value;
				else
					throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
			}
		}
		
		/// <summary>
		///		SQLQuery
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[DispId(1745027076)]
		public virtual string SQLQuery 
		{
			get 
			{ 
				if (ocx != null)
					return ocx.SQLQuery;
				throw new AxHost.InvalidActiveXStateException("SQLQuery", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			set 
			{ 
				if (ocx != null)
					ocx.SQLQuery = value;
				else
					throw new AxHost.InvalidActiveXStateException("SQLQuery", AxHost.ActiveXInvokeKind.PropertySet);
			}
		}
		
		/// <summary>
		///		Connect
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[DispId(1745027075)]
		public virtual object Connect 
		{
			get 
			{ 
				// Connect, Action and Destination are typed object, so whatever the control
				// returns and whatever the caller assigns crosses without any conversion here.
				if (ocx != null)
					return ocx.Connect;
				throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			set 
			{ 
				if (ocx != null)
					ocx.Connect = value;
				else
					throw new AxHost.InvalidActiveXStateException("Connect", AxHost.ActiveXInvokeKind.PropertySet);
			}
		}
		
		/// <summary>
		///		Action
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[DispId(1745027074)]
		public virtual object Action 
		{
			get 
			{ 
				if (ocx != null)
					return ocx.Action;
				throw new AxHost.InvalidActiveXStateException("Action", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			set 
			{ 
				if (ocx != null)
					ocx.Action = value;
				else
					throw new AxHost.InvalidActiveXStateException("Action", AxHost.ActiveXInvokeKind.PropertySet);
			}
		}
		
		/// <summary>
		///		Destination
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[DispId(1745027073)]
		public virtual object Destination 
		{
			get 
			{ 
				if (ocx != null)
					return ocx.Destination;
				throw new AxHost.InvalidActiveXStateException("Destination", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			set 
			{ 
				if (ocx != null)
					ocx.Destination = value;
				else
					throw new AxHost.InvalidActiveXStateException("Destination", AxHost.ActiveXInvokeKind.PropertySet);
			}
		}
		
		/// <summary>
		///		ReportFileName
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
		[DispId(1745027072)]
		public virtual string ReportFileName 
		{
			get 
			{ 
				if (ocx != null)
					return ocx.ReportFileName;
				throw new AxHost.InvalidActiveXStateException("ReportFileName", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			set 
			{ 
				if (ocx != null)
					ocx.ReportFileName = value;
				else
					throw new AxHost.InvalidActiveXStateException("ReportFileName", AxHost.ActiveXInvokeKind.PropertySet);
			}
		}
		
		/// <summary>
		///		Refresh
		/// </summary>
		public virtual void Refresh()
		{
			// Forwards to the control's own Refresh, and throws rather than doing nothing when no
			// control is attached.
			if (ocx != null)
				ocx.Refresh();
			else
				throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
		}

		/// <summary>
		///		PrintReport
		/// </summary>
		public virtual object PrintReport()
		{
			if (ocx != null)
			{
				// The control's return value is passed back untouched, and its meaning is not
				// interpreted here.
				object pVarRetValue =
				ocx.PrintReport();
				return pVarRetValue;
			}
			else
				throw new AxHost.InvalidActiveXStateException("PrintReport", AxHost.ActiveXInvokeKind.MethodInvoke);
		}

		/// <summary>
		///		Reset
		/// </summary>
		public virtual object Reset()
		{
			if (ocx != null)
			{
				object pVarRetValue =
				ocx.Reset();
				return pVarRetValue;
			}
			else
				throw new AxHost.InvalidActiveXStateException("Reset", AxHost.ActiveXInvokeKind.MethodInvoke);
		}

		/// <summary>
		///		Formulas
		/// </summary>
		public virtual object Formulas(int index, string formulaValue)
		{
			if (ocx != null)
			{
				// Both arguments go to the control exactly as given, and index is not
				// range-checked in this wrapper.
				object pVarRetValue =
				ocx.Formulas(index, formulaValue);
				return pVarRetValue;
			}
			else
				throw new AxHost.InvalidActiveXStateException("Formulas", AxHost.ActiveXInvokeKind.MethodInvoke);
		}

		protected override void CreateSink()
		{
			// Any failure here, including one from the connection-point setup, is swallowed. That
			// leaves the wrapper without event delivery, while the property and method forwarding
			// is unaffected.
			try
			{
				eventMulticaster = new AxcomCrystalRptEventMulticaster(this);
				// The cookie uses ocx as the event source and connects the multicaster to the
				// __comCrystalRpt event interface, so ocx must already have been set by
				// AttachInterfaces.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(comCrystalReport.__comCrystalRpt));
			}
			catch (Exception){}
		}
		protected override void DetachSink()
		{
			try
			{
				// If CreateSink never made a cookie, this call fails on a null reference and the
				// catch swallows it, so DetachSink never throws.
				cookie.Disconnect();
			}
			catch (Exception){}
		}
		protected override void AttachInterfaces()
		{
			try
			{
				// GetOcx returns the underlying control object. If the cast to the interface
				// fails, the exception is swallowed and ocx stays null, so every forwarding member
				// then throws InvalidActiveXStateException, while Font falls back to the base
				// font.
				ocx = (comCrystalReport._comCrystalRpt)GetOcx();
			}
			catch (Exception){}
		}
	}
}
