/*
 * Hosts the purchase-order ActiveX control and forwards its connection string, its user, employee
 * and position IDs and its order calls to the control held in ocx. Every member first checks ocx
 * and, while it is null, throws InvalidActiveXStateException naming itself and the access kind.
 * ocx stays null until AttachInterfaces casts the hosted object. CreateSink advises an
 * AxsidPOrderEventMulticaster on the control's __pelrorixPOrder connection point, and DetachSink
 * disconnects it through the saved cookie. Besides these three fields, the wrapper keeps no state
 * of its own.
 */
namespace AxPelriLio
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ActiveX wrapper of the purchase-order control pelrorixPOrder ("sid" is the other spelling of "pelrorix"), in the pattern of the wrappers beside it.
    /// </summary>
    [AxHost.Clsid("{c6a85bdf-c4c2-49fa-ab92-c73e4e66dd6a}"), DesignTimeVisible(true)]
    public class AxsidPOrder : ActiveXHost.AxHost
    {
        private PelriLio._pelrorixPOrder ocx;
        private AxsidPOrderEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;

        public AxsidPOrder() : base("c6a85bdf-c4c2-49fa-ab92-c73e4e66dd6a")
        {
        }

        /// <summary>
        /// Hidden from designer serialization, so these four properties are assigned in code after
        /// attach, and each throws while ocx is null.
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
        /// inOrderID goes to the control by reference, so any value the control writes into it
        /// replaces the caller's.
        /// </summary>
        public virtual bool View(ref int inOrderID)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.View(ref inOrderID);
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

        public virtual bool UnloadOrder()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UnloadOrder", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.UnloadOrder();
        }

        /// <summary>
        /// The documents result comes back as an untyped object straight from the control;
        /// ViewFinalDocs below works the same way.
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
        /// Both ints pass through unchanged. This wrapper neither checks the column nor keeps any
        /// sort state between calls.
        /// </summary>
        public virtual void DoSort(int current, int flexTempDocsSortCol)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DoSort", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.DoSort(current, flexTempDocsSortCol);
        }

        /// <summary>
        /// Connects an AxsidPOrderEventMulticaster to the control's __pelrorixPOrder source
        /// interface. A failure leaves the control without events and raises nothing.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxsidPOrderEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(PelriLio.__pelrorixPOrder));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // Throws when cookie is null after a failed CreateSink, and the catch absorbs it.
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
                // A failed cast is swallowed and leaves ocx null, so later calls throw
                // InvalidActiveXStateException.
                this.ocx = ((PelriLio._pelrorixPOrder)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
    }
}
