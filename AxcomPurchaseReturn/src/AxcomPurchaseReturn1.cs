/*
 * Presents one hosted ActiveX control as a Windows Forms control. AttachInterfaces casts the
 * host's object into ocx, CreateSink then connects an event sink through a connection point, and
 * DetachSink cuts that link through the saved cookie. Every property and method first checks ocx
 * and throws InvalidActiveXStateException when it is null. Otherwise it forwards the call and
 * returns the control's value unchanged, so nothing works until AttachInterfaces has succeeded.
 */
namespace AxcomPurchaseReturn
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ActiveX wrapper of the control, in the pattern of the wrappers beside it: each member checks the control is attached and forwards to it.
    /// </summary>
    [AxHost.Clsid("{833d8154-c7fb-4710-8e46-29b617ab5cb2}"), DesignTimeVisible(true)]
    public class AxcomPurchaseReturn1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; a failed cast leaves it null, and every member
        /// then throws.
        /// </summary>
        private comPurchaseReturn._comPurchaseReturn1 ocx;
        private AxcomPurchaseReturn1EventMulticaster eventMulticaster;
        /// <summary>
        /// Set by CreateSink and read only by DetachSink to undo the subscription.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Hands the base the same class id as the Clsid attribute, so both name one control.
        /// </summary>
        public AxcomPurchaseReturn1() : base("833d8154-c7fb-4710-8e46-29b617ab5cb2")
        {
        }

        /// <summary>
        /// Hidden from designer serialization, so the form designer writes no code for it; it has
        /// to be set at run time after the control is attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.OLEConnectionString; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.OLEConnectionString = value; }
        }

        /// <summary>
        /// This one is an int, unlike the short ids below; the value goes to the control as is,
        /// with no conversion in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int UserID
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ReturnType
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ReturnType", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.ReturnType; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ReturnType", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.ReturnType = value; }
        }

        /// <summary>
        /// iD goes by reference, so the caller sees any value the control writes back.
        /// </summary>
        public virtual bool View(ref int iD)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.View(ref iD);
        }

        public virtual bool ClearShow()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.ClearShow();
        }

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
        /// Both sort arguments pass unchecked to the control.
        /// </summary>
        public virtual void DoSort(short current, short flexTempDocsSortCol)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DoSort", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.DoSort(current, flexTempDocsSortCol);
        }

        /// <summary>
        /// Passes ocx as the event source, so it only connects after AttachInterfaces has run. Any
        /// exception is caught, which leaves the wrapper without events but still forwarding calls.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxcomPurchaseReturn1EventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comPurchaseReturn.__comPurchaseReturn1));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If CreateSink failed, cookie is null; the exception from Disconnect is caught, so
        /// teardown carries on.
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
        /// A failed cast is swallowed here and shows up later as InvalidActiveXStateException from
        /// whichever member is called first.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((comPurchaseReturn._comPurchaseReturn1)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
    }
}
