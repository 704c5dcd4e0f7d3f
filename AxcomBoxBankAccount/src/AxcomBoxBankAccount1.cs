/*
 * Wraps an ActiveX control, identified by a fixed CLSID, as a Windows Forms control. The host
 * creates the control, and AttachInterfaces casts the live instance into ocx. Each property and
 * ClearShow then forwards to it, throwing InvalidActiveXStateException while ocx is null, so
 * callers must wait until the control has been created. CreateSink connects an event multicaster
 * to the control's event interface through a connection point cookie, and DetachSink disconnects
 * that cookie. Exceptions in these three lifecycle overrides are caught and discarded, which can
 * leave ocx or cookie null.
 */
namespace AxcomBoxBankAccount
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.ComponentModel;
    
    
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{ceac3f16-c53b-4cea-9075-292d217364df}")]
    public class AxcomBoxBankAccount1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed reference to the live control; it stays null until AttachInterfaces succeeds, and
        /// every member checks it before forwarding.
        /// </summary>
        private comBoxBankAccount._comBoxBankAccount1 ocx;
        private AxcomBoxBankAccount1EventMulticaster eventMulticaster;
        /// <summary>
        /// Holds the connection made in CreateSink; DetachSink needs it to disconnect the event
        /// sink.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// The GUID passed to the base must match the ClsidAttribute on the class, since it names
        /// the COM class that the host creates.
        /// </summary>
        public AxcomBoxBankAccount1() : 
                base("ceac3f16-c53b-4cea-9075-292d217364df")
        {
        }
        
        /// <summary>
        /// DispId values must match the control's dispatch IDs; here they descend from UserID down
        /// to EmployeeID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1745027075)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short UserID
        {
            get
            {
                // A null ocx means the control has not been created yet or the cast in
                // AttachInterfaces failed.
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027074)]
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027073)]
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispId(1745027072)]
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
        /// Forwards to the control's ClearShow and returns its result as an untyped object, so
        /// callers must cast it themselves.
        /// </summary>
        public virtual object ClearShow()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearShow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object ret = this.ocx.ClearShow();
            return ret;
        }
        
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxcomBoxBankAccount1EventMulticaster(this);
                // Registers the multicaster against the __comBoxBankAccount1 event interface; if
                // this throws, the catch leaves cookie null and no events are delivered.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comBoxBankAccount.__comBoxBankAccount1));
            }
            catch (System.Exception)
            {
            }
        }
        
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null and the resulting exception is caught here,
                // so detaching never throws.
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
                // GetOcx returns the underlying instance; the cast throws if that instance does
                // not implement _comBoxBankAccount1, and the catch then leaves ocx null.
                this.ocx = ((comBoxBankAccount._comBoxBankAccount1)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
}
