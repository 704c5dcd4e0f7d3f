/*
 * Hosts an ActiveX control in Windows Forms and exposes four properties, eight methods and two
 * events to .NET code. AttachInterfaces casts the hosted object into ocx. Every property and
 * method then checks ocx and forwards the call unchanged, throwing InvalidActiveXStateException
 * while ocx is null. CreateSink connects an AxcomDistRtnEventMulticaster to the control's
 * __comDistRtn source interface through a connection-point cookie, and DetachSink disconnects it.
 * The two internal Raise methods hand an event to the wrapper's own subscribers.
 */
namespace AxcomDistributionReturn
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ActiveX wrapper of the control, in the pattern of the wrappers beside it: each member checks the control is attached and forwards to it.
    /// </summary>
    [AxHost.Clsid("{3524f822-d8c1-452e-bccf-e75e5cce7867}"), DesignTimeVisible(true), DefaultEvent("CreateNewRelationship")]
    public class AxcomDistRtn : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed interface of the hosted control. It is null until AttachInterfaces casts it and
        /// stays null if that cast throws, after which every member below throws instead of
        /// forwarding.
        /// </summary>
        private comDistributionReturn._comDistRtn ocx;
        /// <summary>
        /// Receives the control's events; CreateSink creates it with this wrapper as its parent.
        /// </summary>
        private AxcomDistRtnEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection made in CreateSink; DetachSink disconnects through it, and it stays null if
        /// CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The class id passed to the base is the same string as in the Clsid attribute, so the two
        /// must change together.
        /// </summary>
        public AxcomDistRtn() : base("3524f822-d8c1-452e-bccf-e75e5cce7867")
        {
        }

        /// <summary>
        /// Hidden keeps the designer from writing this property into generated code, so it is set
        /// at run time once the control is attached; reading it before then throws.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.OLEConnectionString; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.OLEConnectionString = value; }
        }

        /// <summary>
        /// UserID is held as a 16-bit short, so it ranges from -32768 to 32767, and the same holds
        /// for EmployeeID and PositionID.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short UserID
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.UserID; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.UserID = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EmployeeID
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.EmployeeID; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.EmployeeID = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PositionID
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.PositionID; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.PositionID = value; }
        }

        /// <summary>
        /// Raised only through RaiseOnCreateNewRelationship; the DefaultEvent attribute makes it
        /// the event the designer wires up on a double-click.
        /// </summary>
        public event __comDistRtn_CreateNewRelationshipEventHandler CreateNewRelationship;

        public event __comDistRtn_ShowRelationshipsEventHandler ShowRelationships;

        /// <summary>
        /// returnID is passed by reference, so after the call it holds whatever the control left in
        /// it; the bool result is the control's own.
        /// </summary>
        public virtual bool View(ref int returnID)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.View(ref returnID);
        }

        public virtual void SetUserInfo()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SetUserInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetUserInfo();
        }

        public virtual bool ClearShow()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.ClearShow();
        }

        public virtual bool SearchInvoice()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SearchInvoice", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SearchInvoice();
        }

        public virtual bool UnloadInvoice()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UnloadInvoice", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.UnloadInvoice();
        }

        /// <summary>
        /// The control's result comes back untyped as object, and callers cast it themselves.
        /// </summary>
        public virtual object ViewTempDocs()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ViewTempDocs", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.ViewTempDocs();
        }

        public virtual object ViewFinalDocs()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ViewFinalDocs", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.ViewFinalDocs();
        }

        /// <summary>
        /// Both arguments go to the control as 16-bit values, and this wrapper does no range check
        /// on them.
        /// </summary>
        public virtual void DoSort(short current, short flxTempDocsSortCol)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DoSort", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.DoSort(current, flxTempDocsSortCol);
        }

        /// <summary>
        /// Builds the cookie against whatever ocx holds, so AttachInterfaces must have run first.
        /// Any exception is discarded, which leaves the wrapper without events instead of failing.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxcomDistRtnEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comDistributionReturn.__comDistRtn));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If CreateSink failed, cookie is null and this call throws; the empty catch discards that
        /// along with any disconnect error.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A failed cast is discarded here, so ocx stays null and surfaces later as
        /// InvalidActiveXStateException from the first member called.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((comDistributionReturn._comDistRtn)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// With no subscribers the null check makes this do nothing; otherwise each handler runs
        /// with the given sender and event object.
        /// </summary>
        internal void RaiseOnCreateNewRelationship(object sender, __comDistRtn_CreateNewRelationshipEvent e)
        {
            if (this.CreateNewRelationship != null)
            {
                this.CreateNewRelationship(sender, e);
            }
        }

        /// <summary>
        /// Works as RaiseOnCreateNewRelationship does, passing the event object through untouched.
        /// </summary>
        internal void RaiseOnShowRelationships(object sender, __comDistRtn_ShowRelationshipsEvent e)
        {
            if (this.ShowRelationships != null)
            {
                this.ShowRelationships(sender, e);
            }
        }
    }
}
