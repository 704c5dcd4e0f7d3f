/*
 * Exposes a COM control in an ActiveX host so managed code can read and set its four short
 * properties and one string property, call its ClearShow method and receive its events.
 * AttachInterfaces stores the control's interface in the ocx field. Every property accessor and
 * ClearShow checks that field first and throws InvalidActiveXStateException while it is null.
 * CreateSink connects an event multicaster to the control and keeps the connection cookie, which
 * DetachSink uses to disconnect. All three overrides swallow exceptions, so a failure leaves the
 * fields unset instead of stopping the host.
 */
using AxcomBoxTurn;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices.ComTypes;

namespace AxcomBoxTurn {
    [AxHost.ClsidAttribute("{b34315fd-c7c1-4a1a-9825-6378a880490e}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxcomBoxTurn1 : ActiveXHost.AxHost {
        /// <summary>
        /// Null until AttachInterfaces succeeds; each member below forwards to it.
        /// </summary>
        private comBoxTurn._comBoxTurn1 ocx;

        /// <summary>
        /// Receives the control's events through the connection that CreateSink opens.
        /// </summary>
        private AxcomBoxTurn1EventMulticaster eventMulticaster;

        /// <summary>
        /// Set by CreateSink and used by DetachSink to end the event connection.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the same class id as the ClsidAttribute above, without braces.
        /// </summary>
        public AxcomBoxTurn1() :
        base("b34315fd-c7c1-4a1a-9825-6378a880490e") {
        }

        /// <summary>
        /// Hidden keeps the designer from writing this value into generated code, since it lives in
        /// the control.
        /// </summary>
        [DispId(1745027076)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short UserID {
            get {

                // Casting to object makes this a plain reference check, whatever equality
                // operators the interface type has.
                if ((object)(this.ocx) == null) {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.UserID;
            }
            set {

                if ((object)(this.ocx) == null) {
                    throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.UserID = value;
            }
        }

        [DispId(1745027075)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PositionID {
            get {

                if ((object)(this.ocx) == null) {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PositionID;
            }
            set {

                if ((object)(this.ocx) == null) {
                    throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PositionID = value;
            }
        }

        [DispId(1745027074)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString {
            get {

                if ((object)(this.ocx) == null) {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OLEConnectionString;
            }
            set {

                if ((object)(this.ocx) == null) {
                    throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OLEConnectionString = value;
            }
        }

        [DispId(1745027073)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EmployeeID {
            get {

                if ((object)(this.ocx) == null) {
                    throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EmployeeID;
            }
            set {

                if ((object)(this.ocx) == null) {
                    throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EmployeeID = value;
            }
        }

        [DispId(1745027072)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ShowMode {
            get {

                if ((object)(this.ocx) == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowMode;
            }
            set {

                if ((object)(this.ocx) == null) {
                    throw new AxHost.InvalidActiveXStateException("ShowMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowMode = value;
            }
        }

        /// <remarks>
        /// Maps to comBoxTurn._comBoxTurn1.ClearShow
        /// </remarks>
        public virtual object ClearShow() {

            if ((object)(this.ocx) == null) {
                throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The result is returned as the control gives it, without conversion.
            object ret = this.ocx.ClearShow();
            return ret;
        }

        protected override void CreateSink() {
            try {

                this.eventMulticaster = new AxcomBoxTurn1EventMulticaster(this);
                // The typeof argument names the event interface the connection is made for. If ocx
                // is still null, or the connection fails, the exception is dropped and cookie
                // stays unset.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comBoxTurn.__comBoxTurn1));
            }
            catch (System.Exception) {
            }
        }

        protected override void DetachSink() {
            try {

                // If CreateSink never set cookie, this throws NullReferenceException, which the
                // catch below swallows.
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }

        protected override void AttachInterfaces() {
            try {

                // If GetOcx fails or returns an object without this interface, ocx stays null, and
                // every later member call throws InvalidActiveXStateException.
                this.ocx = ((comBoxTurn._comBoxTurn1)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
    }
}
