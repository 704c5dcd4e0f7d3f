/*
 * Wraps a COM ActiveX control as a Windows Forms host: every property and method forwards to the
 * ocx interface and throws InvalidActiveXStateException while ocx is null. AttachInterfaces fills
 * ocx from GetOcx, and CreateSink then connects an event multicaster to the control's __comInv
 * connection point, keeping the cookie that DetachSink uses to disconnect. The two events reach
 * subscribers through the internal RaiseOn methods, which pass argument objects holding a form
 * type ID and a form ID.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxcomInventory
{

	[System.Windows.Forms.AxHost.ClsidAttribute("{6956efda-02ee-4430-8041-7db4e9b4ffe4}")]
	[DefaultEvent("CreateNewRelationship")]
	[DesignTimeVisible(true)]
	public  class AxcomInv : ActiveXHost.AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces succeeds; every member checks it first and throws rather
		/// than calling into an absent control.
		/// </summary>
		private comInventory._comInv ocx;  // link to the activeX OCX

		/// <summary>
		/// The identifier passed to the base matches the one in ClsidAttribute.
		/// </summary>
		public AxcomInv() : base("6956efda-02ee-4430-8041-7db4e9b4ffe4") 
		{
		}

 		/// <summary>
 		/// Hidden from designer serialization, like the other three properties, so the value is
 		/// never written into designer code and must be set at run time once the control is
 		/// attached.
 		/// </summary>
 		[DispId(0x68030003)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int UserID 
		{
			get 
			{
				if ((ocx == null)) 
				{
				throw(new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
				}
				return this.ocx.UserID;
			}
			set 
			{
				
				if ((ocx == null)) 
                {
                        throw(new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
				}
				this.ocx.UserID = value;
			}
		}

		[DispId(0x68030002)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PositionID 
		{
			get 
			{
				if ((ocx == null)) 
				{
					throw(new System.Windows.Forms.AxHost.InvalidActiveXStateException("PositionID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
				}
				return this.ocx.PositionID;
			}
			set 
			{
				if ((ocx == null)) 
				{
				throw(new System.Windows.Forms.AxHost.InvalidActiveXStateException("PositionID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
				}
				this.ocx.PositionID = value;
			}
		}

		/// <summary>
		/// No validation is done here; the string goes to the control as given and comes back as
		/// the control returns it.
		/// </summary>
		[DispId(0x68030001)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string OLEConnectionString 
		{
			get 
			{
				if ((ocx == null)) 
				{
				throw(new System.Windows.Forms.AxHost.InvalidActiveXStateException("OLEConnectionString", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
				}
				return this.ocx.OLEConnectionString;
			}
			set 
			{
				if ((ocx == null)) 
				{
				throw(new System.Windows.Forms.AxHost.InvalidActiveXStateException("OLEConnectionString", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
				}
				this.ocx.OLEConnectionString = value;

            }
		}

		[DispId(0x68030000)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int EmployeeID 
		{
			get 
			{
				if ((ocx == null)) 
				{
					throw(new System.Windows.Forms.AxHost.InvalidActiveXStateException("EmployeeID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet));
				}
				return this.ocx.EmployeeID;
			}
			set 
			{
				if ((ocx == null)) 
				{
				throw(new System.Windows.Forms.AxHost.InvalidActiveXStateException("EmployeeID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet));
				}
				this.ocx.EmployeeID = value;
			}
		}

		public event __comInv_CreateNewRelationshipEventHandler CreateNewRelationship;

		public event __comInv_ShowRelationshipsEventHandler ShowRelationships;

		/// <summary>
		/// Like ShowClosePeriod and ShowOpenPeriod, a plain forwarding call: it checks ocx and
		/// returns the control's result unchanged.
		/// </summary>
		public virtual bool ShowUpdate()
		{
			if ((ocx == null)) 
			{
				throw(new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowUpdate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			return this.ocx.ShowUpdate();
		}

		public virtual bool ShowClosePeriod()
		{
			if ((ocx == null)) 
			{
				throw(new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowClosePeriod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			return this.ocx.ShowClosePeriod();
		}

		public virtual bool ShowOpenPeriod()
		{
			if ((ocx == null)) 
			{
				throw(new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowOpenPeriod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke));
			}
			return this.ocx.ShowOpenPeriod();
		}

        /// <summary>
        /// Kept in a field so the sink object stays referenced for as long as the connection lives.
        /// </summary>
        private AxcomInvEventMulticaster eventMulticaster;

        /// <summary>
        /// Set only when CreateSink connects; DetachSink needs it to undo that connection.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        protected override void CreateSink()
        {
            try {
                this.eventMulticaster = new AxcomInvEventMulticaster(this);
                // Reads ocx, so it needs AttachInterfaces to have run first; on any failure the
                // exception is swallowed, cookie stays unset and the control's events are not
                // connected.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comInventory.__comInv));
            }
            catch (Exception) {
            }
        }

        protected override void DetachSink()
        {
            try {
                // If CreateSink failed, cookie is null here and the resulting exception is
                // swallowed like any other, so detaching does not throw.
                this.cookie.Disconnect();
            }
            catch (Exception) {
            }
        }

        protected override void AttachInterfaces()
        {
            try {
                // A failed cast is swallowed, leaving ocx null so later property and method calls
                // throw InvalidActiveXStateException instead.
                this.ocx = ((comInventory._comInv)(this.GetOcx()));
            }
            catch (Exception) {
            }
        }

        internal void RaiseOnCreateNewRelationship(object sender, __comInv_CreateNewRelationshipEvent e)
        {
            // Raised only when a handler is attached; with no subscribers the notification is
            // dropped.
            if ((this.CreateNewRelationship != null)) {
                this.CreateNewRelationship(sender, e);
            }
        }

        internal void RaiseOnShowRelationships(object sender, __comInv_ShowRelationshipsEvent e)
        {
            // Same pattern as RaiseOnCreateNewRelationship: sender and arguments are passed
            // through unchanged.
            if ((this.ShowRelationships != null)) {
                this.ShowRelationships(sender, e);
            }
        }
    }
}

namespace AxcomInventory
{
    /// <summary>
    /// Carries the two IDs given to the constructor in public fields; nothing is checked or
    /// transformed.
    /// </summary>
    public class __comInv_CreateNewRelationshipEvent
    {
        public int formTypeID;
        public int formID;

        public __comInv_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    public class __comInv_ShowRelationshipsEvent
    {
        public int formTypeID;
        public int formID;

        public __comInv_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    /// <summary>
    /// Handler signatures take these argument classes directly; they do not derive from EventArgs.
    /// </summary>
    public delegate void __comInv_CreateNewRelationshipEventHandler(object sender, __comInv_CreateNewRelationshipEvent e);

    public delegate void __comInv_ShowRelationshipsEventHandler(object sender, __comInv_ShowRelationshipsEvent e);
}
