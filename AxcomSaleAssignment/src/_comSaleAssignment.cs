/*
 * Hosts a COM ActiveX control, fixed by its class id, as a Windows Forms control so .NET code can
 * set its properties, call its methods and receive its two events. AttachInterfaces casts the
 * hosted object to the _comSaleAssign interface and stores it in ocx. Every property and method
 * then forwards straight to ocx, and throws InvalidActiveXStateException while ocx is still null.
 * CreateSink hooks an AxcomSaleAssignEventMulticaster built on this host to the control's
 * __comSaleAssign connection point and keeps the cookie, which DetachSink uses to disconnect. The
 * two Raise methods hand a form type ID and form ID pair to the CreateNewRelationship and
 * ShowRelationships subscribers.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using comSaleAssignment;

namespace AxcomSaleAssignment
{
    /// <summary>
    /// Carries the two integers of a CreateNewRelationship notification. The fields are public and
    /// writable, and one instance goes to every handler in the invocation list, so a change made by
    /// one handler is seen by the handlers after it.
    /// </summary>
    public class __comSaleAssign_CreateNewRelationshipEvent
    {
        public int formTypeID;
        public int formID;

        public __comSaleAssign_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    /// <summary>
    /// Has the same shape as the CreateNewRelationship payload but is a separate type, so a handler
    /// written for one event cannot be attached to the other.
    /// </summary>
    public class __comSaleAssign_ShowRelationshipsEvent
    {
        public int formTypeID;
        public int formID;

        public __comSaleAssign_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    /// <summary>
    /// These handlers take a sender and an argument object, but the argument types do not derive
    /// from EventArgs.
    /// </summary>
    public delegate void __comSaleAssign_CreateNewRelationshipEventHandler(object sender, __comSaleAssign_CreateNewRelationshipEvent e);
    public delegate void __comSaleAssign_ShowRelationshipsEventHandler(object sender, __comSaleAssign_ShowRelationshipsEvent e);

    /// <summary>
    /// DefaultEvent makes CreateNewRelationship the event the designer wires up when the control is
    /// double-clicked. DesignTimeVisible lets the control appear on the design surface, and
    /// ClsidAttribute records the COM class id of the hosted control.
    /// </summary>
    [System.ComponentModel.DefaultEvent("CreateNewRelationship")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{a35fa05a-db1a-4d95-a897-5085cc8dd069}")]
    public class AxcomSaleAssign : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed interface to the hosted control. It stays null until AttachInterfaces succeeds,
        /// and every public member checks it before making any call.
        /// </summary>
        private comSaleAssignment._comSaleAssign ocx;
        /// <summary>
        /// Sink object passed to the connection point so the control's outgoing calls land in
        /// managed code.
        /// </summary>
        private AxcomSaleAssignEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle from CreateSink. DetachSink needs it to unsubscribe the sink again.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The base constructor gets the same GUID string that ClsidAttribute carries, and the two
        /// are kept identical.
        /// </summary>
        public AxcomSaleAssign() : base("a35fa05a-db1a-4d95-a897-5085cc8dd069")
        {
        }

		/// <summary>
		/// This property shows the pattern every property below follows. Until ocx is set, both
		/// accessors throw InvalidActiveXStateException, which names the property and whether a get
		/// or a set failed. After that, the value passes straight to or from the control. Hidden
		/// serialization keeps the designer from writing the value into form code, so it must be
		/// set at run time.
		/// </summary>
		[DispId(1745027081), 
         DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
        ]
        public virtual System.String DataSource
        {
            get
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataSource", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.DataSource;
            }

            set
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataSource", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.DataSource = value;
            }
        }


		[DispId(1745027080), 
         DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
        ]
        public virtual System.String UserName
        {
            get
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.UserName;
            }

            set
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.UserName = value;
            }
        }


		/// <summary>
		/// Typed as object, so the wrapper passes any value, boxed or null, to the control
		/// unchanged. The control decides what it accepts.
		/// </summary>
		[DispId(1745027079), 
         DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
        ]
        public virtual System.Object IsInvoice
        {
            get
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsInvoice", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.IsInvoice;
            }

            set
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsInvoice", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.IsInvoice = value;
            }
        }


		[DispId(1745027078), 
         DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
        ]
        public virtual System.String OLEConnectionString
        {
            get
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OLEConnectionString", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.OLEConnectionString;
            }

            set
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OLEConnectionString", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.OLEConnectionString = value;
            }
        }


		/// <summary>
		/// Int16 here, as for PositionID and EmployeeID, so an int must be narrowed first. For
		/// example, an unchecked cast of 40000 yields -25536, because 40000 - 65536 = -25536.
		/// </summary>
		[DispId(1745027077), 
         DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
        ]
        public virtual System.Int16 UserID
        {
            get
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.UserID;
            }

            set
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.UserID = value;
            }
        }


		/// <summary>
		/// Int32, like ID, so the full int range passes through without narrowing.
		/// </summary>
		[DispId(1745027076), 
         DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
        ]
        public virtual System.Int32 AccPeriodSpecID
        {
            get
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AccPeriodSpecID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.AccPeriodSpecID;
            }

            set
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AccPeriodSpecID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.AccPeriodSpecID = value;
            }
        }


		[DispId(1745027075), 
         DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
        ]
        public virtual System.Int16 PositionID
        {
            get
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PositionID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.PositionID;
            }

            set
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PositionID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.PositionID = value;
            }
        }


		[DispId(1745027074), 
         DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
        ]
        public virtual System.Int16 EmployeeID
        {
            get
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EmployeeID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.EmployeeID;
            }

            set
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EmployeeID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.EmployeeID = value;
            }
        }


		[DispId(1745027073), 
         DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
        ]
        public virtual System.Int32 ID
        {
            get
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.ID;
            }

            set
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.ID = value;
            }
        }


		[DispId(1745027072), 
         DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)
        ]
        public virtual System.String WhereClause
        {
            get
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WhereClause", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }

                return ocx.WhereClause;
            }

            set
            {
                if( ocx == null )
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WhereClause", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }

                ocx.WhereClause = value;
            }
        }


		/// <summary>
		/// Fired only through RaiseOnCreateNewRelationship. If no handler is attached, the
		/// notification is dropped.
		/// </summary>
		public event __comSaleAssign_CreateNewRelationshipEventHandler CreateNewRelationship;

		/// <summary>
		/// Fired only through RaiseOnShowRelationships, with the same drop-if-unsubscribed
		/// behaviour.
		/// </summary>
		public event __comSaleAssign_ShowRelationshipsEventHandler ShowRelationships;

        /// <summary>
        /// The ref parameter lets the control write a new value back into the caller's variable, so
        /// read cSInvoiceID again after the call as well as checking the returned flag.
        /// </summary>
        public virtual System.Boolean View(ref System.Int32 cSInvoiceID)
        {
            if( ocx == null )
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("View", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            System.Boolean returnValue = ocx.View(ref cSInvoiceID);
            return returnValue;
        }


        /// <summary>
        /// Takes no arguments. The wrapper has no try block, so any exception the control raises
        /// reaches the caller unchanged.
        /// </summary>
        public virtual void SetUserInfo()
        {
            if( ocx == null )
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.SetUserInfo();
        }


        /// <summary>
        /// Returns the control's Boolean result unchanged. The wrapper adds no meaning to true or
        /// false.
        /// </summary>
        public virtual System.Boolean ClearShow()
        {
            if( ocx == null )
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            System.Boolean returnValue = ocx.ClearShow();
            return returnValue;
        }


        public virtual System.Boolean SearchInvoice()
        {
            if( ocx == null )
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchInvoice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            System.Boolean returnValue = ocx.SearchInvoice();
            return returnValue;
        }


        public virtual System.Boolean UnloadInvoice()
        {
            if( ocx == null )
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnloadInvoice", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            System.Boolean returnValue = ocx.UnloadInvoice();
            return returnValue;
        }


        /// <summary>
        /// Returns whatever object the control hands back, possibly null, so callers must test it
        /// and cast it themselves.
        /// </summary>
        public virtual System.Object ViewTempDocs()
        {
            if( ocx == null )
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewTempDocs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            System.Object returnValue = ocx.ViewTempDocs();
            return returnValue;
        }


        public virtual System.Object ViewFinalDocs()
        {
            if( ocx == null )
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewFinalDocs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            System.Object returnValue = ocx.ViewFinalDocs();
            return returnValue;
        }


        /// <summary>
        /// Both arguments are Int16 and go to the control in this order.
        /// </summary>
        public virtual void DoSort(System.Int16 current, System.Int16 flexTempDocsSortCol)
        {
            if( ocx == null )
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DoSort", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.DoSort(current, flexTempDocsSortCol);
        }



		/// <summary>
		/// Builds the event path from the control to the managed subscribers. It reads ocx, so it
		/// only connects if AttachInterfaces has already stored the interface.
		/// </summary>
		protected override void CreateSink()
        {
            try
            {
                // The multicaster is given this host instance, which ties each sink to exactly one
                // wrapper.
                eventMulticaster = new AxcomSaleAssignEventMulticaster(this);
                // Subscribes the multicaster to the control's __comSaleAssign event interface. If
                // this throws, the catch below absorbs it, cookie stays unset and no events
                // arrive.
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(comSaleAssignment.__comSaleAssign));
            }
            catch (System.Exception)
            {
            }
        }


		/// <summary>
		/// Undoes CreateSink through the saved cookie.
		/// </summary>
		protected override void DetachSink()
        {
            try
            {
                // If CreateSink never set cookie, this call throws and the catch absorbs it, so
                // detaching then changes nothing.
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }


		/// <summary>
		/// Fills ocx from the host's underlying object. Every property and method depends on this
		/// having succeeded.
		/// </summary>
		protected override void AttachInterfaces()
        {
            try
            {
                // If the object does not implement _comSaleAssign, the cast throws and the
                // exception is discarded. ocx then stays null, and every member throws
                // InvalidActiveXStateException.
                ocx = (comSaleAssignment._comSaleAssign)this.GetOcx();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Being internal, this method is reachable from other types in this assembly but not from
        /// users of the control.
        /// </summary>
        internal void RaiseOnCreateNewRelationship(object sender, __comSaleAssign_CreateNewRelationshipEvent e)
        {
            // The same sender and argument object are passed unchanged to every attached handler.
            if (CreateNewRelationship != null) CreateNewRelationship(sender, e);
        }
        internal void RaiseOnShowRelationships(object sender, __comSaleAssign_ShowRelationshipsEvent e)
        {
            // Mirrors RaiseOnCreateNewRelationship for the ShowRelationships event.
            if (ShowRelationships != null) ShowRelationships(sender, e);
        }
    }
}
