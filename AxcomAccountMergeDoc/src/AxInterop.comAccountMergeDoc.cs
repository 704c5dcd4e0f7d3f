namespace AxcomAccountMergeDoc
{
    
    
    /// <summary>
    /// AxcomAccountMergeDoc1 Represents a Windows ActiveX control container which hosts the ActiveX control of type comAccountMergeDoc1.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{e009f2da-c974-468c-b549-f25cb5393e38}")]
    public class AxcomAccountMergeDoc1 : ActiveXHost.AxHost
    {
        
        /// <summary>
        /// Typed interface to the hosted control, set only by AttachInterfaces. While it is null,
        /// every property and ClearShow below throws InvalidActiveXStateException instead of
        /// calling the control.
        /// </summary>
        private comAccountMergeDoc._comAccountMergeDoc1 ocx;
        
        /// <summary>
        /// Receives the control's events through the connection point; CreateSink creates it and
        /// passes this host to it.
        /// </summary>
        private AxcomAccountMergeDoc1EventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle for the event connection made in CreateSink and released in DetachSink. It stays
        /// null if CreateSink failed before assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the same class id as the ClsidAttribute, written without braces, so the base host
        /// can create that control.
        /// </summary>
        public AxcomAccountMergeDoc1() :
                base("e009f2da-c974-468c-b549-f25cb5393e38")
        {
        }
        
        /// <summary>
        /// Each property follows one pattern: check that ocx is attached, then forward straight to
        /// the control. PropertyGet or PropertySet in the exception records which access failed.
        /// Hidden serialization keeps the designer from writing the value into form code, so it has
        /// to be set at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1745027075)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
                // The value is a 16-bit short, so ids outside -32768 to 32767 cannot be passed; no
                // further range check happens on this side.
                this.ocx.UserID = value;
            }
        }
        
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1745027074)]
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
        /// The string goes to the control unchanged; nothing here checks or parses it.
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
        /// Returns whatever object the control's ClearShow gives back, without conversion, so
        /// callers have to cast it themselves.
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
        /// Connects to ocx, so it needs AttachInterfaces to have run first. Any exception is caught
        /// and ignored, which leaves the host usable but receiving no events from the control.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxcomAccountMergeDoc1EventMulticaster(this);
                // The typeof names the control's event source interface, which is separate from
                // the _comAccountMergeDoc1 interface used for calls.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comAccountMergeDoc.__comAccountMergeDoc1));
            }
            catch (System.Exception)
            {
            }
        }
        
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null here, and the resulting exception is caught
                // like any other, so detaching never throws.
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
                // Casts the raw control object to the typed interface. If the cast or GetOcx
                // throws, the catch leaves ocx null, and every later member call then raises
                // InvalidActiveXStateException.
                this.ocx = ((comAccountMergeDoc._comAccountMergeDoc1)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
}
