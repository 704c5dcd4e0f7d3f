/*
 * Hosts a second COM control in Windows Forms, exposing a decimal Value, user and position IDs and
 * a connection string, plus Validate, ClearShow, View and SetNull. Each member forwards through
 * the private ocx reference, which AttachInterfaces fills from the host; before that, every member
 * throws InvalidActiveXStateException. CreateSink links a multicaster to the control's outgoing
 * event interface through a connection-point cookie, and DetachSink disconnects it.
 */
#pragma warning disable 1591

namespace AxcomRecPayAssignment
{
    /// <summary>
    /// ClsidAttribute and the base constructor argument name the same class ID and must stay in
    /// step; unlike the assignment control, no DefaultEvent is declared.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{0ddfb535-ed93-497c-a422-0b5ca8ce2d91}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxcomRecPayHistory : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed COM interface; it is null until AttachInterfaces succeeds.
        /// </summary>
        private comRecPayAssignment._comRecPayHistory ocx;

        /// <summary>
        /// Event sink that CreateSink constructs with a reference to this host.
        /// </summary>
        private AxcomRecPayHistoryEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection link created in CreateSink; it stays null if that step fails.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        public AxcomRecPayHistory() : 
                base("0ddfb535-ed93-497c-a422-0b5ca8ce2d91")
        {
        }

        /// <summary>
        /// Hidden from designer serialization, so Value must be set in code after attachment; this
        /// wrapper adds no rounding or range check of its own.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        public virtual decimal Value
        {
            get
            {
                // Reading before AttachInterfaces has set ocx throws rather than returning 0.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Value", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Value;
            }
            set
            {
                // Assigning before attachment throws too, so an early value is lost rather than
                // queued.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Value", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Value = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
        public virtual short UserID
        {
            get
            {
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
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UserID", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserID = value;
            }
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027073)]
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
        /// The connection string is forwarded unchanged and not kept by this wrapper.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027072)]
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

        /// <summary>
        /// Returns the control's own verdict; the wrapper adds no check beyond requiring an
        /// attached control.
        /// </summary>
        public virtual bool Validate()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Validate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.Validate();
            return retVal;
        }

        /// <summary>
        /// Unlike the assignment control's ClearShow, which returns an object, this one returns a
        /// bool.
        /// </summary>
        public virtual bool ClearShow()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.ClearShow();
            return retVal;
        }

        /// <summary>
        /// Both IDs are passed by reference, so the caller sees any values the control writes back;
        /// the pair has the same form type and form ID shape as the assignment control's event
        /// arguments.
        /// </summary>
        public virtual bool View(ref int inFormTypeID, ref int inFormID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("View", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.View(ref inFormTypeID, ref inFormID);
            return retVal;
        }

        /// <summary>
        /// Returns nothing, so only an exception from the control would signal a failure.
        /// </summary>
        public virtual void SetNull()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetNull", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetNull();
        }

        /// <summary>
        /// Reads ocx, so AttachInterfaces must have run first, or the cookie cannot be created.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception here is swallowed, leaving cookie null and nothing connected.
            try
            {
                this.eventMulticaster = new AxcomRecPayHistoryEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comRecPayAssignment.__comRecPayHistory));
            }
            catch (System.Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // A null cookie makes this throw, and the catch hides that, so detaching without a
                // prior successful connection is silent.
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
                // If GetOcx or the cast fails, ocx keeps its previous value, null on a first
                // attach, and every member then throws InvalidActiveXStateException.
                this.ocx = ((comRecPayAssignment._comRecPayHistory)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
}
#pragma warning restore 1591
