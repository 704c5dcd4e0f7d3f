/*
 * Wraps the COM control whose class ID appears in the attribute and the constructor.
 * AttachInterfaces fetches the control's interface into ocx, and the four properties and ClearShow
 * forward to it, throwing InvalidActiveXStateException while it is null. CreateSink then connects
 * an event multicaster to the control's event interface through a connection-point cookie, which
 * DetachSink disconnects. Each hook depends on the one before it having run.
 */
namespace AxcomBoxBankChequeBook
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [DesignTimeVisibleAttribute(true), AxHost.ClsidAttribute("{328eba3a-5162-4cc6-a8b0-8bf3555a7e89}")]
public class AxcomBoxBankChqBook
: ActiveXHost.AxHost
	{
		/// <summary>
		/// Stays null until the cast in AttachInterfaces succeeds, so every member below throws
		/// rather than calling the control.
		/// </summary>
		private comBoxBankChequeBook._comBoxBankChqBook ocx = null ;
		private AxcomBoxBankChqBookEventMulticaster eventMulticaster ;
		/// <summary>
		/// Created in CreateSink. It keeps the multicaster receiving the control's events until
		/// DetachSink disconnects it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie ;
	
		/// <summary>
		/// Passes the same class ID as the attribute, without braces, to the base host.
		/// </summary>
		public AxcomBoxBankChqBook() : base("328eba3a-5162-4cc6-a8b0-8bf3555a7e89")
		{}
	 
		 /// <summary>
		 /// Hidden from designer serialization, so this value is not saved with the form and must
		 /// be set in code.
		 /// </summary>
		 [ DispId(1745027075), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		 public virtual short UserID
		{
		get
		{
			if ( ocx == null )
			{
				throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.UserID;
		}
		set
		{
			if ( ocx == null )
			{
				throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.UserID = value;
		}
	}

		[ DispId(1745027074), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual short PositionID 
		{
		get
		{
			if ( ocx == null )
			{
				throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.PositionID;
		}
		set
		{
			if ( ocx == null )
			{
				throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.PositionID = value;
		}
	}

		[ DispId(1745027073), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual string OLEConnectionString 
		{
		get
		{
			if ( ocx == null )
			{
				throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.OLEConnectionString;
		}
		set
		{
			if ( ocx == null )
			{
				throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.OLEConnectionString = value;
		}
	}

		[ DispId(1745027072), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public virtual short EmployeeID 
		{
		get
		{
			if ( ocx == null )
			{
				throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet);
			}
			return ocx.EmployeeID;
		}
		set
		{
			if ( ocx == null )
			{
				throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet);
			}
			ocx.EmployeeID = value;
		}
	}


		/// <summary>
		/// Forwards the call to the control and hands back its result typed as object, behind the
		/// same null guard as the properties.
		/// </summary>
		public virtual  object ClearShow()
		{
			if ( ocx == null )
			{
				throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			object _ret = (object) ocx.ClearShow();
			return _ret;
		}
		
		
		protected override void CreateSink()
		{
			// Needs ocx from AttachInterfaces. Any failure is discarded and leaves the control's
			// events unconnected.
			try
			{
				eventMulticaster = new AxcomBoxBankChqBookEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(comBoxBankChequeBook.__comBoxBankChqBook));
			}
			catch (Exception)
			{
				 
			}
		}
		
		protected override void DetachSink()
		{
			try
			{
				// If CreateSink failed, cookie may still be null, and the resulting exception is
				// caught like any other.
				cookie.Disconnect();
			}
			catch (Exception)
			{
				 
			}
		}
		
		protected override void AttachInterfaces()
		{
			try
			{
				// The cast throws if the object lacks this interface. The exception is discarded
				// and ocx keeps its previous value.
				ocx = (comBoxBankChequeBook._comBoxBankChqBook) GetOcx();
			}
			catch (Exception)
			{
				 
			}
		}
		
	}
}
