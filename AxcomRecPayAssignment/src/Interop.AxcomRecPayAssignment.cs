/*
 * Hosts a COM control in Windows Forms so .NET code can set its user, position, employee and
 * connection-string properties, call ClearShow and View, and receive its CreateNewRelationship and
 * ShowRelationships notifications. Every member forwards through the private ocx reference, which
 * AttachInterfaces fills from the host; until then each property and method throws
 * InvalidActiveXStateException. CreateSink then links an event multicaster to the control's
 * outgoing event interface through a connection-point cookie, and DetachSink releases that link.
 * Subscribers are reached through the two internal Raise methods, and each event carries a form
 * type ID and a form ID.
 */
#pragma warning disable 1591

namespace AxcomRecPayAssignment
{
    /// <summary>
    /// The class ID in ClsidAttribute and the string passed to the base constructor are the same
    /// GUID and must be changed together. DefaultEvent makes CreateNewRelationship the event a
    /// designer wires by default.
    /// </summary>
    [System.ComponentModel.DefaultEvent("CreateNewRelationship")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{d09a4ae9-e541-472f-bc0f-2641d59fdf6e}")]
    public class AxcomRecPayAssign : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed interface to the live COM control; it is null until AttachInterfaces succeeds, and
        /// every public member checks it before forwarding.
        /// </summary>
        private comRecPayAssignment._comRecPayAssign ocx;

        /// <summary>
        /// Sink object that the connection point delivers COM events to; it is given this host when
        /// it is constructed.
        /// </summary>
        private AxcomRecPayAssignEventMulticaster eventMulticaster;

        /// <summary>
        /// Link between ocx and eventMulticaster; it stays null if CreateSink fails, and DetachSink
        /// disconnects it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the class ID, without braces, to the base host; it must name the same class as
        /// ClsidAttribute.
        /// </summary>
        public AxcomRecPayAssign() : 
                base("d09a4ae9-e541-472f-bc0f-2641d59fdf6e")
        {
        }

        /// <summary>
        /// Hidden from designer serialization, so UserID is not written into designer code and must
        /// be assigned at run time after the control is attached; PositionID, OLEConnectionString
        /// and EmployeeID follow the same pattern.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        public virtual short UserID
        {
            get
            {
                // Reading before AttachInterfaces has set ocx throws rather than returning a
                // default of 0.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    // Setting fails the same way before attachment, so a value assigned too early
                    // is not kept anywhere.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserID = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        public virtual short PositionID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PositionID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PositionID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PositionID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PositionID = value;
            }
        }

        /// <summary>
        /// The connection string goes straight to the control; this wrapper neither checks nor
        /// stores it.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
        public virtual string OLEConnectionString
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OLEConnectionString", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OLEConnectionString;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OLEConnectionString", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OLEConnectionString = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
        public virtual short EmployeeID
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EmployeeID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EmployeeID;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EmployeeID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EmployeeID = value;
            }
        }

        /// <summary>
        /// Backing delegate for CreateNewRelationship; it is null while nobody is subscribed.
        /// </summary>
        private __comRecPayAssign_CreateNewRelationshipEventHandler __comRecPayAssign_CreateNewRelationshipEventHandler1;

        public event __comRecPayAssign_CreateNewRelationshipEventHandler CreateNewRelationship
        {
            // Synchronized locks on this instance, so concurrent add and remove calls cannot lose
            // a subscriber while the chain is rebuilt.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine returns value itself when the field is null and appends
                // otherwise; adding the same handler twice makes it run twice.
                this.__comRecPayAssign_CreateNewRelationshipEventHandler1 = ((__comRecPayAssign_CreateNewRelationshipEventHandler)(System.Delegate.Combine(this.__comRecPayAssign_CreateNewRelationshipEventHandler1, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching occurrence and yields null once the
                // final handler is gone, which is what the null check in
                // RaiseOnCreateNewRelationship relies on.
                this.__comRecPayAssign_CreateNewRelationshipEventHandler1 = ((__comRecPayAssign_CreateNewRelationshipEventHandler)(System.Delegate.Remove(this.__comRecPayAssign_CreateNewRelationshipEventHandler1, value)));
            }
        }

        /// <summary>
        /// Backing delegate for ShowRelationships, managed like the CreateNewRelationship field.
        /// </summary>
        private __comRecPayAssign_ShowRelationshipsEventHandler __comRecPayAssign_ShowRelationshipsEventHandler1;

        public event __comRecPayAssign_ShowRelationshipsEventHandler ShowRelationships
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.__comRecPayAssign_ShowRelationshipsEventHandler1 = ((__comRecPayAssign_ShowRelationshipsEventHandler)(System.Delegate.Combine(this.__comRecPayAssign_ShowRelationshipsEventHandler1, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.__comRecPayAssign_ShowRelationshipsEventHandler1 = ((__comRecPayAssign_ShowRelationshipsEventHandler)(System.Delegate.Remove(this.__comRecPayAssign_ShowRelationshipsEventHandler1, value)));
            }
        }

        /// <summary>
        /// Returns whatever the control's ClearShow yields, untyped as object.
        /// </summary>
        public virtual object ClearShow()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object retVal = this.ocx.ClearShow();
            return retVal;
        }

        /// <summary>
        /// iD is passed by reference, so any value the control writes to it shows up in the
        /// caller's variable after the call.
        /// </summary>
        public virtual object View(ref int iD)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("View", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object retVal = this.ocx.View(ref iD);
            return retVal;
        }

        /// <summary>
        /// Reads ocx, so AttachInterfaces must already have run for the connection to form.
        /// </summary>
        protected override void CreateSink()
        {
            // Any failure, including a null ocx, is swallowed: cookie stays null, no events
            // arrive, and the caller gets no error.
            try
            {
                this.eventMulticaster = new AxcomRecPayAssignEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comRecPayAssignment.__comRecPayAssign));
            }
            catch (System.Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never produced a cookie, this dereference throws and the catch
                // ignores it, so detaching reports no error.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx or the cast fails, the exception is dropped and ocx keeps its previous
                // value (null on a first attach), so later member calls throw
                // InvalidActiveXStateException.
                this.ocx = ((comRecPayAssignment._comRecPayAssign)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Invokes each CreateNewRelationship subscriber in order with the given sender and
        /// arguments, and does nothing when none are subscribed; being internal, only this assembly
        /// can fire it.
        /// </summary>
        internal void RaiseOnCreateNewRelationship(object sender, __comRecPayAssign_CreateNewRelationshipEvent e)
        {
            if ((this.__comRecPayAssign_CreateNewRelationshipEventHandler1 != null))
            {
                this.__comRecPayAssign_CreateNewRelationshipEventHandler1(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for ShowRelationships: no subscribers means no call.
        /// </summary>
        internal void RaiseOnShowRelationships(object sender, __comRecPayAssign_ShowRelationshipsEvent e)
        {
            if ((this.__comRecPayAssign_ShowRelationshipsEventHandler1 != null))
            {
                this.__comRecPayAssign_ShowRelationshipsEventHandler1(sender, e);
            }
        }
    }

    /// <summary>
    ///The delegate to provide a typed method for event handling
    /// </summary>
    public delegate void __comRecPayAssign_CreateNewRelationshipEventHandler(object sender, __comRecPayAssign_CreateNewRelationshipEvent e);

    /// <summary>
    ///The delegate to provide a typed method for event handling
    /// </summary>
    public delegate void __comRecPayAssign_ShowRelationshipsEventHandler(object sender, __comRecPayAssign_ShowRelationshipsEvent e);

    /// <summary>
    ///Provides data for the CreateNewRelationship event
    /// </summary>
    public class __comRecPayAssign_CreateNewRelationshipEvent
    {
        /// <summary>
        /// Public writable fields rather than properties; handlers read the form type and form ID
        /// directly.
        /// </summary>
        public int formTypeID;

        public int formID;

        /// <summary>
        /// Copies both IDs unchanged; for example, arguments 3 and 42 give formTypeID 3 and formID
        /// 42.
        /// </summary>
        public __comRecPayAssign_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    /// <summary>
    ///Provides data for the ShowRelationships event
    /// </summary>
    public class __comRecPayAssign_ShowRelationshipsEvent
    {
        /// <summary>
        /// Same shape as the CreateNewRelationship arguments: a form type ID and a form ID.
        /// </summary>
        public int formTypeID;

        public int formID;

        public __comRecPayAssign_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }
}
#pragma warning restore 1591
