/*
 * Wraps a COM control, identified by one CLSID, as a Windows Forms host whose typed members
 * forward to the control's interface held in ocx. AttachInterfaces fills ocx from GetOcx, and
 * until that succeeds each property and both methods throw InvalidActiveXStateException naming the
 * member and whether it was a get, set or call. CreateSink connects an event sink built around
 * this host to the control's event interface, and DetachSink disconnects it through the saved
 * cookie. The two events are stored in private delegate fields and fired through the internal
 * Raise helpers, each passing a small args object with a form type ID and a form ID.
 */
namespace AxgalmeZo
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	[System.ComponentModel.DesignTimeVisible(true)]
	[System.ComponentModel.DefaultEvent("CreateNewRelationship")]
	[AxHost.ClsidAttribute("{b7cb8b85-d48b-46de-bf94-938de2c534e9}")]
	public class AxgalmeZo1 : ActiveXHost.AxHost
	{
		/// <summary>
		/// Stays null if GetOcx throws or returns something that is not this interface, because
		/// AttachInterfaces catches every exception; each property and method checks it before
		/// forwarding.
		/// </summary>
		private galmeZo._galmeZo1 ocx;
		private AxgalmeZo1EventMulticaster eventMulticaster;
		/// <summary>
		/// Kept from CreateSink so DetachSink can disconnect the same connection; if CreateSink
		/// failed it stays null, and the resulting error in DetachSink is caught and ignored.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// The CLSID string passed to the base matches the one in the ClsidAttribute on the class.
		/// </summary>
		public AxgalmeZo1() : base("b7cb8b85-d48b-46de-bf94-938de2c534e9") 
		{
		}
		
		#region Properties
		/// <summary>
		/// Hidden from designer serialization, so no value is written into designer code; the
		/// property only works at run time once ocx is attached.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027074)]
		public virtual int UserID
		{
			get 
			{
				if( ocx == null )
				{
					throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.UserID;
			}
			set 
			{
				if( ocx == null )
				{
					throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.UserID = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027073)]
		public virtual int PositionID
		{
			get 
			{
				if( ocx == null )
				{
					throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PositionID;
			}
			set 
			{
				if( ocx == null )
				{
					throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PositionID = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1745027072)]
		public virtual string OLEConnectionString
		{
			get 
			{
				if( ocx == null )
				{
					throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.OLEConnectionString;
			}
			set 
			{
				if( ocx == null )
				{
					throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.OLEConnectionString = value;
			}
		}


		#endregion
		
		#region Events

		private __galmeZo1_CreateNewRelationshipEventHandler __galmeZo1_CreateNewRelationshipEvent;
		private __galmeZo1_ShowRelationshipsEventHandler __galmeZo1_ShowRelationshipsEvent;

		/// <summary>
		/// The add and remove accessors are synchronized on this instance, so subscriptions made
		/// from several threads do not overwrite each other; removing a handler that was never
		/// added leaves the list unchanged.
		/// </summary>
		public event __galmeZo1_CreateNewRelationshipEventHandler CreateNewRelationship 
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				__galmeZo1_CreateNewRelationshipEvent = (__galmeZo1_CreateNewRelationshipEventHandler) System.Delegate.Combine(__galmeZo1_CreateNewRelationshipEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				__galmeZo1_CreateNewRelationshipEvent = (__galmeZo1_CreateNewRelationshipEventHandler) System.Delegate.Remove(__galmeZo1_CreateNewRelationshipEvent, value);
			}
		}

		public event __galmeZo1_ShowRelationshipsEventHandler ShowRelationships 
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				__galmeZo1_ShowRelationshipsEvent = (__galmeZo1_ShowRelationshipsEventHandler) System.Delegate.Combine(__galmeZo1_ShowRelationshipsEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				__galmeZo1_ShowRelationshipsEvent = (__galmeZo1_ShowRelationshipsEventHandler) System.Delegate.Remove(__galmeZo1_ShowRelationshipsEvent, value);
			}
		}
		#endregion

		public virtual bool ClearShow()
		{
			if( ocx == null )
			{
				throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool ret = ocx.ClearShow();
			return ret;
		}

		/// <summary>
		/// inID is passed by reference straight through, so any value the control writes into it
		/// reaches the caller's variable.
		/// </summary>
		public virtual bool View(ref  int inID)
		{
			if( ocx == null )
			{
				throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool ret = ocx.View(ref inID);
			return ret;
		}

		protected override void CreateSink() 
		{
			try
			{
				eventMulticaster = new AxgalmeZo1EventMulticaster(this);
				// Connects eventMulticaster to the control's event interface; ocx must already be
				// set, otherwise the exception is caught and no events will arrive.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(galmeZo.__galmeZo1));
			}
			catch
			{
			}
		}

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
				// A cast failure here is caught, leaving ocx null and every member throwing on
				// use.
				ocx = (galmeZo._galmeZo1) GetOcx();
			}
			catch
			{
			}
		}


		#region "Helper methods"
		/// <summary>
		/// Invokes each CreateNewRelationship subscriber with the given sender and args; with no
		/// subscribers the field is null and the call does nothing.
		/// </summary>
		internal void RaiseOnCreateNewRelationship(object sender, __galmeZo1_CreateNewRelationshipEvent e)
		{
			if (__galmeZo1_CreateNewRelationshipEvent != null) 
				__galmeZo1_CreateNewRelationshipEvent(sender, e);
		}

		/// <summary>
		/// Same pattern as RaiseOnCreateNewRelationship, for ShowRelationships subscribers.
		/// </summary>
		internal void RaiseOnShowRelationships(object sender, __galmeZo1_ShowRelationshipsEvent e)
		{
			if (__galmeZo1_ShowRelationshipsEvent != null) 
				__galmeZo1_ShowRelationshipsEvent(sender, e);
		}

		#endregion

	}
	// This class wraps the event args and is what gets passed to the event delegate
    public class __galmeZo1_CreateNewRelationshipEvent 
    {
        /// <summary>
        /// Public fields set once by the constructor and read by handlers; the values are not
        /// checked.
        /// </summary>
        public int formTypeID;
		public int formID;

        public __galmeZo1_CreateNewRelationshipEvent(int formTypeID, int formID) 
        {
            this.formTypeID = formTypeID;
			this.formID = formID;
        }
    }

    // This class wraps the event args and is what gets passed to the event delegate
    public class __galmeZo1_ShowRelationshipsEvent 
    {
        public int formTypeID;
		public int formID;

        public __galmeZo1_ShowRelationshipsEvent(int formTypeID, int formID) 
        {
            this.formTypeID = formTypeID;
			this.formID = formID;
        }
    }

    // Delegate declaration for the event handler
    public delegate void __galmeZo1_CreateNewRelationshipEventHandler(object sender, __galmeZo1_CreateNewRelationshipEvent e);

    // Delegate declaration for the event handler
    public delegate void __galmeZo1_ShowRelationshipsEventHandler(object sender, __galmeZo1_ShowRelationshipsEvent e);
}
