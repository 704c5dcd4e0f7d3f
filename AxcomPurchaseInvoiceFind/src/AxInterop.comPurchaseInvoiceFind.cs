/*
 * Hosts an ActiveX control, fixed by its class id, inside a Windows Forms host so that managed
 * code can read and set its properties and call its methods. Every public member forwards to the
 * COM interface held in the ocx field. If that field is still null, the member throws
 * InvalidActiveXStateException instead. AttachInterfaces fills the field, CreateSink connects an
 * event multicaster to the control's event source through a connection-point cookie, and
 * DetachSink disconnects it. All three hooks swallow their own exceptions, so a failed attach only
 * shows up later as that state exception.
 */
namespace AxcomPurchaseInvoiceFind
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The class id here and the string passed to the base constructor are the same value and must
    /// change together, or the host would create one control while the attribute names another.
    /// </summary>
    [AxHost.ClsidAttribute("{3a22d9e9-2c8f-4464-a866-2f2954ebd55d}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxcomPCHInvcFind : ActiveXHost.AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces succeeds, and every public member checks it before
        /// use.
        /// </summary>
        private comPurchaseInvoiceFind._comPCHInvcFind ocx;
        
        /// <summary>
        /// Receives the control's events on the host's behalf and is created in CreateSink.
        /// </summary>
        private AxcomPCHInvcFindEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Ties the multicaster to the control's connection point, and DetachSink uses it to undo
        /// that link.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        public AxcomPCHInvcFind() : 
                base("3a22d9e9-2c8f-4464-a866-2f2954ebd55d")
        {
        }
        
        /// <summary>
        /// Every property below follows the same shape: the dispatch id is tied to the control's
        /// member, designer serialization is hidden, and each accessor checks ocx before it
        /// forwards.
        /// </summary>
        [DispIdAttribute(1073938439)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Decrease {
            get {
                // Both the getter and the setter report which accessor failed through
                // ActiveXInvokeKind, so the exception names the exact operation.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Decrease", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Decrease;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Decrease", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Decrease = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1745027078)]
        public virtual string DataSource {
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1745027077)]
        public virtual string UserName {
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1745027076)]
        public virtual object IsInvoice {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("IsInvoice", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsInvoice;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("IsInvoice", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsInvoice = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(1745027075)]
        public virtual string OleConnectionString {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OleConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OleConnectionString;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("OleConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OleConnectionString = value;
            }
        }
        
        [DispIdAttribute(1745027074)]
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
        
        [DispIdAttribute(1745027073)]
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
        
        [DispIdAttribute(1745027072)]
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
        /// The id is passed by ref, so any value the control writes back lands in the caller's
        /// variable once the call returns.
        /// </summary>
        public virtual bool View(ref int sPInvoiceID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.View(ref sPInvoiceID);
        }
        
        public virtual void SetUserInfo() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetUserInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetUserInfo();
        }
        
        public virtual bool ClearShow() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ClearShow();
        }
        
        public virtual bool UnloadInvoice() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("UnloadInvoice", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UnloadInvoice();
        }
        
        /// <summary>
        /// ViewTempDocs and ViewFinalDocs return whatever object the control gives back, and the
        /// host does not check or convert it.
        /// </summary>
        public virtual object ViewTempDocs() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ViewTempDocs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ViewTempDocs();
        }
        
        public virtual object ViewFinalDocs() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ViewFinalDocs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ViewFinalDocs();
        }
        
        /// <summary>
        /// Both arguments are forwarded unchanged, and the pair's meaning is decided inside the
        /// control.
        /// </summary>
        public virtual void DoSort(short current, short flexTempDocsSortCol) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DoSort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DoSort(current, flexTempDocsSortCol);
        }
        
        /// <summary>
        /// whereClause is passed by ref, as in PrintResult, so the caller's string may come back
        /// changed by the control.
        /// </summary>
        public virtual object ToExcel(ref string whereClause) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ToExcel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ToExcel(ref whereClause);
        }
        
        public virtual object PrintResult(ref string whereClause) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PrintResult", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.PrintResult(ref whereClause);
        }
        
        /// <summary>
        /// Reads ocx, so it depends on AttachInterfaces having run first. Any failure leaves the
        /// cookie null and the control without an event connection, with no error raised.
        /// </summary>
        protected override void CreateSink() {
            // Create an event sink.
            try {
                this.eventMulticaster = new AxcomPCHInvcFindEventMulticaster(this);
                // The typeof argument names the control's event source interface, and the cookie
                // links that interface to the multicaster.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comPurchaseInvoiceFind.__comPCHInvcFind));
            }
            catch (Exception ) {
            }
        }
        
        /// <summary>
        /// If CreateSink failed, the cookie is null and the call below throws
        /// NullReferenceException, which the empty catch absorbs.
        /// </summary>
        protected override void DetachSink() {
            // Detach the event sink.
            try {
                this.cookie.Disconnect();
            }
            catch (Exception ) {
            }
        }
        
        protected override void AttachInterfaces() {
            // Attach to the underlying interfaces.
            try {
                // The cast to the control's interface is what every forwarding member relies on.
                // If GetOcx returns something else, the cast throws, the exception is swallowed,
                // and ocx stays null.
                this.ocx = ((comPurchaseInvoiceFind._comPCHInvcFind)(this.GetOcx()));
            }
            catch (Exception ) {
            }
        }
    }
}
