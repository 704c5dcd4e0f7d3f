/*
 * Hosts the DistPromoterProgram ActiveX control in a Windows Forms form and forwards a connection
 * string, three IDs and two calls to it. AttachInterfaces casts the hosted object into ocx, and
 * every forwarding member throws InvalidActiveXStateException until that cast has succeeded.
 * CreateSink advises an AxDistPromoterProgEventMulticaster on the control's __DistPromoterProg
 * connection point and keeps the cookie that DetachSink later disconnects; all three methods
 * swallow their exceptions. The internal Raise methods fire CreateNewRelationship and
 * ShowRelationships, and the first of these is the designer's default event.
 */
namespace AxDistPromoterProgram
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ActiveX wrapper of the control, in the pattern of the wrappers beside it: each member checks the control is attached and forwards to it.
    /// </summary>
    [AxHost.Clsid("{bbcd91b1-2070-45e2-b88f-0af380d52257}"), DesignTimeVisible(true), DefaultEvent("CreateNewRelationship")]
    public class AxDistPromoterProg : ActiveXHost.AxHost
    {
        private DistPromoterProgram._DistPromoterProg ocx;
        private AxDistPromoterProgEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The base takes the same CLSID as the attribute above, without braces.
        /// </summary>
        public AxDistPromoterProg() : base("bbcd91b1-2070-45e2-b88f-0af380d52257")
        {
        }

        /// <summary>
        /// Set this from code after attach: with designer serialization hidden, nothing the
        /// designer writes restores it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.OLEConnectionString; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.OLEConnectionString = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short UserID
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.UserID; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.UserID = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PositionID
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.PositionID; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.PositionID = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EmployeeID
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.EmployeeID; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.EmployeeID = value; }
        }

        public event __DistPromoterProg_CreateNewRelationshipEventHandler CreateNewRelationship;

        public event __DistPromoterProg_ShowRelationshipsEventHandler ShowRelationships;

        /// <summary>
        /// Returns the control's bool unchanged; the wrapper adds only the attach check.
        /// </summary>
        public virtual bool ClearShow()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.ClearShow();
        }

        /// <summary>
        /// inID is passed by reference, so the caller's variable holds whatever the control leaves
        /// in it.
        /// </summary>
        public virtual bool View(ref int inID)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.View(ref inID);
        }

        /// <summary>
        /// If creating the cookie throws, events stay unconnected and no error reaches the caller.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxDistPromoterProgEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DistPromoterProgram.__DistPromoterProg));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // cookie is still null when CreateSink failed, and the resulting exception is
                // caught.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((DistPromoterProgram._DistPromoterProg)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checking for null before the call keeps a raise with no subscribers from throwing.
        /// Sender and e go to the handlers unchanged.
        /// </summary>
        internal void RaiseOnCreateNewRelationship(object sender, __DistPromoterProg_CreateNewRelationshipEvent e)
        {
            if (this.CreateNewRelationship != null)
            {
                this.CreateNewRelationship(sender, e);
            }
        }

        internal void RaiseOnShowRelationships(object sender, __DistPromoterProg_ShowRelationshipsEvent e)
        {
            if (this.ShowRelationships != null)
            {
                this.ShowRelationships(sender, e);
            }
        }
    }
}
