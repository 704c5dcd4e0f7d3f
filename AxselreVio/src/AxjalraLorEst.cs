/*
 * Hosts an ActiveX control in Windows Forms and exposes its properties, methods and events as .NET
 * members. AttachInterfaces casts the hosted object to its COM interface and stores it in ocx.
 * Each property and method then forwards to ocx, and throws InvalidActiveXStateException while ocx
 * is still null. CreateSink connects an event multicaster to the control's event interface through
 * a connection-point cookie, and DetachSink disconnects it. Two internal Raise methods turn
 * incoming notifications into the public CreateNewRelationship and ShowRelationships events.
 */
#pragma warning disable 1591

namespace AxselreVio {

    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;

    
    /// <summary>
    /// Base Class for AxjalraLorEst
    /// </summary>
    [ClsidAttribute("{b2514a17-dae8-4e7e-b430-6fdc67f1c62d}")]
    [DefaultEvent("CreateNewRelationship")]
    [DesignTimeVisible(true)]
    public class AxjalraLorEst : ActiveXHost.AxHost {
        
        /// <summary>
        /// Stays null until AttachInterfaces succeeds. Every member checks it first and names
        /// itself and the kind of access in the exception.
        /// </summary>
        private selreVio._jalraLorEst ocx;
        
        /// <summary>
        /// The sink object handed to the control. It is created with a reference to this wrapper.
        /// </summary>
        private AxjalraLorEstEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Set only when CreateSink connects successfully. DetachSink uses it to end the
        /// connection.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Creates the underlying control, initializes it, and then attaches it to the AxHost
        /// wrapper.
        /// </summary>
        public AxjalraLorEst() : 
                base("b2514a17-dae8-4e7e-b430-6fdc67f1c62d") {
        }
        
        /// <summary>
        /// Property UserID
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x68030002)]
        public virtual int UserID {
            // There is no caching, so every read or write goes straight to the live control.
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
        
        /// <summary>
        /// Property PositionID
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x68030001)]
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
        /// Property OLEConnectionString
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(0x68030000)]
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
        
        public event __jalraLorEst_CreateNewRelationshipEventHandler CreateNewRelationship;
        
        public event __jalraLorEst_ShowRelationshipsEventHandler ShowRelationships;
        
        /// <summary>
        /// Method ClearShow
        /// </summary>
        public virtual bool ClearShow() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal =  this.ocx.ClearShow();
            return retVal;
        }
        
        /// <summary>
        /// Method View
        /// </summary>
        public virtual bool View(ref int inID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal =  this.ocx.View(ref inID);
            return retVal;
        }
        
        /// <summary>
        /// The cookie is built from ocx, so it relies on AttachInterfaces having set it first. If
        /// the connection fails, the exception is ignored, the cookie stays unset, and the events
        /// are never raised.
        /// </summary>
        protected override void CreateSink() {
            try {
                //An event sink cannot hook up to the underlying ActiveX control until the underlying control is created.
                //The underlying control is created by AxHost when graphics is initialized.
                this.eventMulticaster = new AxjalraLorEstEventMulticaster(this);
                // The typeof argument names the source interface the control raises its events on.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(selreVio.__jalraLorEst));
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void DetachSink() {
            try {
                // Any failure is ignored, including the case where CreateSink never set the
                // cookie.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                // If the hosted object does not implement this interface, the cast fails silently
                // and ocx stays null. Every later member call then throws
                // InvalidActiveXStateException.
                this.ocx = ((selreVio._jalraLorEst)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Passes sender and arguments through unchanged. It does nothing when no handler is
        /// subscribed.
        /// </summary>
        internal void RaiseOnCreateNewRelationship(object sender, __jalraLorEst_CreateNewRelationshipEvent e) {
            if ((this.CreateNewRelationship != null)) {
                this.CreateNewRelationship(sender, e);
            }
        }
        
        internal void RaiseOnShowRelationships(object sender, __jalraLorEst_ShowRelationshipsEvent e) {
            if ((this.ShowRelationships != null)) {
                this.ShowRelationships(sender, e);
            }
        }
    }

    /// <summary>
    /// Event data is held as public fields, set once by the constructor. For example, new(3, 42)
    /// gives formTypeID 3 and formID 42.
    /// </summary>
    public class __jalraLorEst_CreateNewRelationshipEvent
    {
        public int formTypeID;

        public int formID;

        public __jalraLorEst_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    /// <summary>
    /// Has the same shape as the CreateNewRelationship data: the constructor copies the two ids
    /// into public fields.
    /// </summary>
    public class __jalraLorEst_ShowRelationshipsEvent
    {
        public int formTypeID;

        public int formID;

        public __jalraLorEst_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    /// <summary>
    /// This is the handler signature used by the CreateNewRelationship event and its Raise method.
    /// </summary>
    public delegate void __jalraLorEst_CreateNewRelationshipEventHandler(object sender, __jalraLorEst_CreateNewRelationshipEvent e);

    public delegate void __jalraLorEst_ShowRelationshipsEventHandler(object sender, __jalraLorEst_ShowRelationshipsEvent e);
}
#pragma warning restore 1591
