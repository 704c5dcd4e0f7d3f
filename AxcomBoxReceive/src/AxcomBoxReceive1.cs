/*
 * Wraps a COM control so a Windows Forms application can host it. AxcomBoxReceive1 passes each
 * property access and method call on to the control's _comBoxReceive1 interface, held in ocx, and
 * exposes two of the control's notifications as .NET events. AttachInterfaces fills ocx from the
 * hosted object. CreateSink then uses that same ocx to register an event multicaster on a
 * connection point, so it depends on AttachInterfaces having run first. Every forwarding member
 * throws InvalidActiveXStateException while ocx is null, and the classes and delegates at the end
 * carry a form type ID and a form ID to event subscribers.
 */
namespace AxcomBoxReceive {
    using comBoxReceive;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// CreateNewRelationship is the default event, so a designer offers it first. The Clsid
    /// attribute names the COM class this host wraps, matching the ID passed to the base
    /// constructor.
    /// </summary>
    [DefaultEvent("CreateNewRelationship")]
    [AxHost.ClsidAttribute("{f5672417-8078-48a8-96c1-5c2333ab589d}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxcomBoxReceive1 : ActiveXHost.AxHost {
        /// <summary>
        /// Interface pointer to the hosted control. It is null until AttachInterfaces succeeds, and
        /// every public property and method checks it before forwarding.
        /// </summary>
        private _comBoxReceive1 ocx;
        
        /// <summary>
        /// Sink object built with a reference to this host and registered with the control's
        /// connection point in CreateSink.
        /// </summary>
        private AxcomBoxReceive1EventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle to the connection point registration made in CreateSink, which DetachSink uses to
        /// disconnect. It stays null if CreateSink failed.
        /// </summary>
        private ConnectionPointCookie cookie;
        
        /// <summary>
        /// Backing delegate for the CreateNewRelationship event; it is null while nobody is
        /// subscribed.
        /// </summary>
        private __comBoxReceive1_CreateNewRelationshipEventHandler CreateNewRelationshipEvent;
        
        /// <summary>
        /// Backing delegate for the ShowRelationships event; it is null while nobody is subscribed.
        /// </summary>
        private __comBoxReceive1_ShowRelationshipsEventHandler ShowRelationshipsEvent;
        
        /// <summary>
        /// Gives the base host the control's class ID, the same value as in the Clsid attribute on
        /// the class.
        /// </summary>
        public AxcomBoxReceive1() : 
                base("f5672417-8078-48a8-96c1-5c2333ab589d") {
        }
        
        /// <summary>
        /// Hidden stops the designer from writing this value into the form's generated code, so it
        /// has to be set at run time once the control is attached. Like every property here, it
        /// only reads or writes the same property on ocx.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027081)]
        public virtual object DataSource {
            get {
                // ocx is null before AttachInterfaces has run or when its cast failed. The access
                // is then reported with the property name and whether it was a get or a set,
                // instead of failing with a NullReferenceException.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataSource;
            }
            set {
                // The setter makes the same check, reporting a PropertySet, so no value is lost
                // silently when the control is not attached yet.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DataSource = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027080)]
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027079)]
        public virtual string Caption {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027078)]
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
        
        /// <summary>
        /// Typed short to match the control's interface, so only values from -32768 to 32767 can be
        /// passed through.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027077)]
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027076)]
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027075)]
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
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027074)]
        public virtual string SQLString {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SQLString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SQLString;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SQLString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SQLString = value;
            }
        }
        
        /// <summary>
        /// Settable as well as readable. The value goes straight to the control with no check here,
        /// so any rule about what it may hold belongs to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027073)]
        public virtual int RecordCount {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RecordCount;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RecordCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RecordCount = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1745027072)]
        public virtual decimal SumValue {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SumValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SumValue;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("SumValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SumValue = value;
            }
        }
        
        /// <summary>
        /// Synchronized locks on this instance for each add and remove, so two threads subscribing
        /// at once can't overwrite each other's handler. Combine with a null field just returns the
        /// new handler.
        /// </summary>
        public event __comBoxReceive1_CreateNewRelationshipEventHandler CreateNewRelationship {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.CreateNewRelationshipEvent = ((__comBoxReceive1_CreateNewRelationshipEventHandler)(System.Delegate.Combine(this.CreateNewRelationshipEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                // Remove drops the last matching occurrence of the handler. Removing one that was
                // never added leaves the field unchanged, and removing the only one sets it back
                // to null.
                this.CreateNewRelationshipEvent = ((__comBoxReceive1_CreateNewRelationshipEventHandler)(System.Delegate.Remove(this.CreateNewRelationshipEvent, value)));
            }
        }
        
        /// <summary>
        /// Same locking and combine/remove rules as CreateNewRelationship, applied to the separate
        /// ShowRelationshipsEvent field.
        /// </summary>
        public event __comBoxReceive1_ShowRelationshipsEventHandler ShowRelationships {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.ShowRelationshipsEvent = ((__comBoxReceive1_ShowRelationshipsEventHandler)(System.Delegate.Combine(this.ShowRelationshipsEvent, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.ShowRelationshipsEvent = ((__comBoxReceive1_ShowRelationshipsEventHandler)(System.Delegate.Remove(this.ShowRelationshipsEvent, value)));
            }
        }
        
        /// <summary>
        /// Returns whatever object the control's ClearShow returns, without conversion.
        /// </summary>
        public virtual object ClearShow() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object ClearShowRet = this.ocx.ClearShow();
            return ClearShowRet;
        }
        
        /// <summary>
        /// col is passed by reference, so any change the control makes to it is visible to the
        /// caller after the call returns.
        /// </summary>
        public virtual void SortFlexFinalTrans(ref short col) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SortFlexFinalTrans", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SortFlexFinalTrans(ref col);
        }
        
        public virtual void SetColorFlexFinalTrans(ref short col) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetColorFlexFinalTrans", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetColorFlexFinalTrans(ref col);
        }
        
        public virtual void SortFlexTrans(ref short col) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SortFlexTrans", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SortFlexTrans(ref col);
        }
        
        public virtual void SetColorFlexTrans(ref short col) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetColorFlexTrans", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetColorFlexTrans(ref col);
        }
        
        /// <summary>
        /// iD is passed by reference in both directions: the caller's variable may hold a different
        /// value afterwards, and the control's return value is handed back untouched.
        /// </summary>
        public virtual object View(ref object iD) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object ViewRet = this.ocx.View(ref iD);
            return ViewRet;
        }
        
        public virtual object ViewTempDocs() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ViewTempDocs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object ViewTempDocsRet = this.ocx.ViewTempDocs();
            return ViewTempDocsRet;
        }
        
        public virtual object ViewFinalDocs() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ViewFinalDocs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object ViewFinalDocsRet = this.ocx.ViewFinalDocs();
            return ViewFinalDocsRet;
        }
        
        /// <summary>
        /// Calls the control's method of the same name with the two IDs. This wrapper does not
        /// invoke CreateNewRelationshipEvent itself; subscribers are only called through
        /// RaiseOnCreateNewRelationship.
        /// </summary>
        public virtual void frmReceive_CreateNewRelationship(int formTypeID, int formID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("frmReceive_CreateNewRelationship", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.frmReceive_CreateNewRelationship(formTypeID, formID);
        }
        
        /// <summary>
        /// Calls the control's method of the same name with the two IDs. ShowRelationships
        /// subscribers are only called through RaiseOnShowRelationships, not from here.
        /// </summary>
        public virtual void frmReceive_ShowRelationships(int formTypeID, int formID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("frmReceive_ShowRelationships", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.frmReceive_ShowRelationships(formTypeID, formID);
        }
        
        public virtual object ExpToExcel() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ExpToExcel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object ExpToExcelRet = this.ocx.ExpToExcel();
            return ExpToExcelRet;
        }
        
        public virtual object SearchPrintView() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SearchPrintView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object SearchPrintViewRet = this.ocx.SearchPrintView();
            return SearchPrintViewRet;
        }
        
        /// <summary>
        /// Uses ocx, so AttachInterfaces must already have set it. The multicaster is created first
        /// and then registered for the __comBoxReceive1 event interface. If either step throws, the
        /// exception is discarded, cookie stays null, and no events reach subscribers.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxcomBoxReceive1EventMulticaster(this);
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(__comBoxReceive1));
            }
            catch (Exception ) {
            }
        }
        
        /// <summary>
        /// If cookie is null because CreateSink failed, the resulting exception is caught here too,
        /// so detaching does not throw from this method.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (Exception ) {
            }
        }
        
        /// <summary>
        /// GetOcx returns the hosted COM object, and the cast asks it for the _comBoxReceive1
        /// interface. If that throws, the exception is discarded and ocx stays null, so each public
        /// member then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((_comBoxReceive1)(this.GetOcx()));
            }
            catch (Exception ) {
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can fire the event. With no subscribers it does
        /// nothing; otherwise the sender and e go to every handler unchanged.
        /// </summary>
        internal void RaiseOnCreateNewRelationship(object sender, __comBoxReceive1_CreateNewRelationshipEvent e) {
            if ((this.CreateNewRelationshipEvent != null)) {
                this.CreateNewRelationshipEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Works the same way for ShowRelationships: a null delegate means no subscribers and no
        /// call.
        /// </summary>
        internal void RaiseOnShowRelationships(object sender, __comBoxReceive1_ShowRelationshipsEvent e) {
            if ((this.ShowRelationshipsEvent != null)) {
                this.ShowRelationshipsEvent(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Event data for CreateNewRelationship: public fields filled once by the constructor with the
    /// form type ID and the form ID.
    /// </summary>
    public class __comBoxReceive1_CreateNewRelationshipEvent {
        
        public int formTypeID;
        
        public int formID;
        
        public __comBoxReceive1_CreateNewRelationshipEvent(int formTypeID, int formID) {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }
    
    /// <summary>
    /// Event data for ShowRelationships, with the same two IDs as the CreateNewRelationship data
    /// but kept as a separate type.
    /// </summary>
    public class __comBoxReceive1_ShowRelationshipsEvent {
        
        public int formTypeID;
        
        public int formID;
        
        public __comBoxReceive1_ShowRelationshipsEvent(int formTypeID, int formID) {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }
    
    /// <summary>
    /// Handler signature for CreateNewRelationship: the sender plus the event data holding both
    /// IDs.
    /// </summary>
    public delegate void __comBoxReceive1_CreateNewRelationshipEventHandler(object sender, __comBoxReceive1_CreateNewRelationshipEvent e);
    
    /// <summary>
    /// Handler signature for ShowRelationships, matching the CreateNewRelationship one apart from
    /// its event data type.
    /// </summary>
    public delegate void __comBoxReceive1_ShowRelationshipsEventHandler(object sender, __comBoxReceive1_ShowRelationshipsEvent e);
}
