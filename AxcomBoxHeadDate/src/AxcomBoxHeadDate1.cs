/*
 * Wraps an ActiveX control so a Windows Forms host can use it as a typed .NET component.
 * AttachInterfaces stores the control's COM interface in ocx. Every property and method forwards
 * to ocx and throws InvalidActiveXStateException while it is still null. CreateSink hooks an event
 * multicaster to the control's event interface, and DetachSink undoes that through the stored
 * cookie. Because CreateSink passes ocx to the connection, it only succeeds after AttachInterfaces
 * has set ocx.
 */
namespace AxcomBoxHeadDate
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;


	/// <summary>
	/// The GUID in ClsidAttribute is the same one passed to the base constructor, so the designer
	/// and the runtime both create the same COM class.
	/// </summary>
	[DesignTimeVisible(true)]
	[AxHost.ClsidAttribute("{0a8d06c1-7f9a-42d1-aa04-5f6daf3795bf}")]
	public class AxcomBoxHeadDate1 : ActiveXHost.AxHost
	{
		#pragma warning disable 169,414
		private comBoxHeadDate._comBoxHeadDate1 ocx = null;
		#pragma warning restore 169,414
		
		/// <summary>
		/// Created in CreateSink with a reference to this wrapper, so the control's events can be
		/// raised on it.
		/// </summary>
		private AxcomBoxHeadDate1EventMulticaster eventMulticaster = null;
		/// <summary>
		/// Set only when CreateSink connects successfully. If that never happened, the call in
		/// DetachSink fails and the failure is caught there.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// Passes the same GUID as the ClsidAttribute, without braces.
		/// </summary>
		public AxcomBoxHeadDate1() : base("0a8d06c1-7f9a-42d1-aa04-5f6daf3795bf")
		{	
		}


		// --------------- Custom Property Handler ---------------- //
		#pragma warning disable 0108
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027078)]
		public virtual string DataSource {
			// Reading this before the control is attached throws with kind PropertyGet. Once
			// attached, the value comes straight from the control with no caching.
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DataSource;
			}
			set {
				if (ocx == null) {
					// Writing before attachment throws with kind PropertySet, so the value is
					// never stored on the wrapper side.
					throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.DataSource = value;
			}
		}
		#pragma warning restore 0108

		#pragma warning disable 0108
		/// <summary>
		/// Hidden serialization keeps the designer from writing this value into generated code.
		/// DispId gives the control's dispatch id, one lower for each property in this block.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027077)]
		public virtual string UserName {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserName;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UserName = value;
			}
		}
		#pragma warning restore 0108

		#pragma warning disable 0108
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027076)]
		public virtual string OLEConnectionString {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OLEConnectionString;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OLEConnectionString = value;
			}
		}
		#pragma warning restore 0108

		#pragma warning disable 0108
		/// <summary>
		/// Typed as object, so whatever the control accepts or returns passes through unchanged,
		/// with no conversion here.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027075)]
		public virtual object UserID {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserID;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UserID = value;
			}
		}
		#pragma warning restore 0108

		#pragma warning disable 0108
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027074)]
		public virtual object PositionID {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PositionID;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PositionID = value;
			}
		}
		#pragma warning restore 0108

		#pragma warning disable 0108
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027073)]
		public virtual object EmployeeID {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.EmployeeID;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.EmployeeID = value;
			}
		}
		#pragma warning restore 0108

		#pragma warning disable 0108
		/// <summary>
		/// Unlike the object-typed ids above, this one is a plain int on both sides.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027072)]
		public virtual int PMDoneID {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("PMDoneID", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PMDoneID;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException("PMDoneID", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PMDoneID = value;
			}
		}
		#pragma warning restore 0108


		// --------------- Control Method wrappers ---------------- //
		#pragma warning disable 0108
		public virtual bool View(ref int iD) {
			// Method calls use MethodInvoke as the kind in the exception.
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// iD is passed by reference, so any change the control makes to it reaches the caller.
			// The bool result is returned as the control gives it.
			bool ret_val = ocx.View(ref iD);
			return ret_val;
		}
		#pragma warning restore 0108

		#pragma warning disable 0108
		public virtual void SetUserInfo() {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("SetUserInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// No arguments and no result, so the wrapper adds nothing beyond the null guard.
			ocx.SetUserInfo();
		}
		#pragma warning restore 0108

		#pragma warning disable 0108
		public virtual bool ClearShow() {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The control's bool result is returned unchanged.
			bool ret_val = ocx.ClearShow();
			return ret_val;
		}
		#pragma warning restore 0108


		// --------------- Connection to Sink ---------------- //
		
		protected override void CreateSink() {
			// Create a new Sink
			try {
				eventMulticaster = new AxcomBoxHeadDate1EventMulticaster(this);
				// Subscribes the multicaster to the control's connection point for the event
				// interface. This needs ocx to be set already.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(comBoxHeadDate.__comBoxHeadDate1));
			}
			catch(Exception ex) {
				// Debug.Fail reports only in debug builds. Elsewhere the failure is swallowed and
				// the control's events never reach the wrapper.
				Debug.Fail("Couldn't connect Sink: " + ex.ToString());
			}
		}
		
		protected override void DetachSink() {
			// Detach the Sink
			try {
				// Ends the event subscription made in CreateSink.
				cookie.Disconnect();
			}
			catch(Exception ex) {
				Debug.Fail("Couldn't detach Sink: " + ex.ToString());
			}
		}

		// --------------- Interface to Comm-Ctrl ---------------- //
		protected override void AttachInterfaces() {
			// Attach to other interfaces, if applicable.
			try {
				// If the control does not implement this interface, the cast throws and ocx stays
				// null. Every property and method then reports InvalidActiveXStateException.
				ocx = (comBoxHeadDate._comBoxHeadDate1)GetOcx();
			}
			catch(Exception ex) {
				Debug.Fail("Couldn't attach interfaces: " + ex.ToString());
			}
		}
	}
}
