/*
 * Hosts an ActiveX control in Windows Forms and exposes its properties and its one method as
 * ordinary .NET members. AttachInterfaces casts the hosted control to its interface and stores it
 * in ocx. Every property accessor and ClearShow then forwards the call to ocx, or throws
 * InvalidActiveXStateException while ocx is still null. CreateSink registers an event multicaster
 * with the control's event connection point, keeping a cookie that DetachSink later uses to
 * disconnect. Because the sink is built on ocx, it only connects once the interface has been
 * attached.
 */
namespace AxcomFinalizeAcccountDoc {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// DesignTimeVisible(true) lets the designer show this control. The CLSID here must stay
    /// identical to the string passed to the base constructor.
    /// </summary>
    [DesignTimeVisibleAttribute(true)]
    [AxHost.ClsidAttribute("{4f75b83a-2bc5-4b6d-9eec-ecf5bc1ab024}")]
    public class AxcomFinalAccDoc : ActiveXHost.AxHost {
        
        /// <summary>
        /// Stays null until AttachInterfaces succeeds. Each member checks it before forwarding.
        /// </summary>
        private comFinalizeAcccountDoc._comFinalAccDoc ocx;
        
        /// <summary>
        /// Receives the control's events once CreateSink has connected it.
        /// </summary>
        private AxcomFinalAccDocEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Keeps the event connection alive. DetachSink needs it to disconnect.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Hands the CLSID to the base host, which creates the control from it.
        /// </summary>
        public AxcomFinalAccDoc() : 
                base("4f75b83a-2bc5-4b6d-9eec-ecf5bc1ab024") {
        }
        
        /// <summary>
        /// Hidden serialization keeps the designer from writing this value into generated code, so
        /// it can only be set at run time.
        /// </summary>
        [DispIdAttribute(1745027078)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual object DataSource {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataSource;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataSource = value;
            }
        }
        
        [DispIdAttribute(1745027077)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual object UserName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserName = value;
            }
        }
        
        [DispIdAttribute(1745027076)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OLEConnectionString;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OLEConnectionString = value;
            }
        }
        
        [DispIdAttribute(1745027075)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual short UserID {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserID;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserID = value;
            }
        }
        
        [DispIdAttribute(1745027074)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int EmployeeID {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EmployeeID;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EmployeeID = value;
            }
        }
        
        /// <summary>
        /// This is a separate member from PositionID, with its own dispatch id. Setting one does
        /// not pass through the other here.
        /// </summary>
        [DispIdAttribute(1745027073)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int PositonID {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PositonID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PositonID;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PositonID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PositonID = value;
            }
        }
        
        [DispIdAttribute(1745027072)]
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public virtual int PositionID {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PositionID;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PositionID = value;
            }
        }
        
        /// <summary>
        /// Returns whatever the control's ClearShow returns, typed only as object, so callers must
        /// cast it themselves.
        /// </summary>
        public virtual object ClearShow() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object retVal = this.ocx.ClearShow();
            return retVal;
        }
        
        /// <summary>
        /// The cookie connects the multicaster to the control's event interface. If ocx is null or
        /// the connection fails, the exception is swallowed, no events arrive, and cookie may stay
        /// null.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxcomFinalAccDocEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comFinalizeAcccountDoc.__comFinalAccDoc));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// When CreateSink never set cookie, the resulting NullReferenceException is caught here,
        /// so detaching never throws.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// If the hosted object does not implement the interface, the failed cast is swallowed. ocx
        /// then stays null, and every member throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((comFinalizeAcccountDoc._comFinalAccDoc)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }
}
