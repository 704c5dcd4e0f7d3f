/*
 * Wraps a COM control, identified by the CLSID below, so it can sit on a Windows Forms surface,
 * forwarding four properties and two methods to the interface held in ocx. AttachInterfaces fills
 * ocx from the hosted object, and every member throws InvalidActiveXStateException while ocx is
 * still null. CreateSink relies on that same ocx to connect an event multicaster to the control's
 * event interface through a connection point, and DetachSink releases that connection through the
 * stored cookie.
 */
namespace AxtormeVik {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    
    
    [DesignTimeVisibleAttribute(true)]
    [ClsidAttribute("{f73e8557-d3ba-4926-9866-f53e501c470a}")]
    public class AxjalraLorAccBatch : ActiveXHost.AxHost {
        /// <summary>
        /// Set only in AttachInterfaces; it stays null before that call or when the cast there
        /// fails.
        /// </summary>
        private tormeVik._jalraLorAccBatch ocx;
        
        /// <summary>
        /// Receives the control's events once CreateSink has connected it.
        /// </summary>
        private AxjalraLorAccBatchEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Stays null if CreateSink failed, so Disconnect in DetachSink then throws and is
        /// swallowed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The CLSID string is the ClsidAttribute value without braces; the base host uses it to
        /// create the control.
        /// </summary>
        public AxjalraLorAccBatch() : 
                base("f73e8557-d3ba-4926-9866-f53e501c470a") {
        }
        
        /// <summary>
        /// The DispId ties this property to the control's dispatch member; Hidden keeps the
        /// designer from serializing it, since reading it throws before the control exists.
        /// </summary>
        [DispIdAttribute(1745027075)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PositionID {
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
        /// Passed through to the control unchanged, with no check of its format or of null.
        /// </summary>
        [DispIdAttribute(1745027073)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        
        [DispIdAttribute(1745027072)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EmployeeID {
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
        /// Returns the control's own boolean result unchanged; what true or false means is decided
        /// inside the control.
        /// </summary>
        public virtual bool ClearShowPrint() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ClearShowPrint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.ClearShowPrint();
            return returnValue;
        }
        
        public virtual bool ClearShow() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool returnValue = this.ocx.ClearShow();
            return returnValue;
        }
        
        /// <summary>
        /// Any failure, such as a null ocx or a control without this event interface, is swallowed,
        /// so the control keeps working but raises no events.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxjalraLorAccBatchEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(tormeVik.__jalraLorAccBatch));
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// A failed GetOcx or cast is swallowed and leaves ocx null, which makes each later member
        /// throw InvalidActiveXStateException rather than fail here.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((tormeVik._jalraLorAccBatch)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }
}
