// ActiveX wrapper of the VB6 control, in the pattern of the wrappers beside it, with the properties and methods the programs use (each forwards to the control, ocx) and all its events.
#pragma warning disable 1591

namespace AxcomDistributeBill
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The CLSID here matches the string the constructor gives the base host; change both together.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{356d54de-9ad9-46b9-925c-07140016d083}")]
    public class AxcomDistBill : ActiveXHost.AxHost
    {
        /// <summary>
        /// Filled by AttachInterfaces; until then every member throws InvalidActiveXStateException.
        /// </summary>
        private comDistributeBill._comDistBill ocx;
        private AxcomDistBillEventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        public AxcomDistBill() : base("356d54de-9ad9-46b9-925c-07140016d083") { }

        /// <summary>
        /// Hidden from designer serialization, so generated form code never sets it before the
        /// control is attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertyGet); return ocx.OLEConnectionString; }
            set { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertySet); ocx.OLEConnectionString = value; }
        }

        /// <summary>
        /// UserID, PositionID and EmployeeID are 16-bit here, unlike the 32-bit PositionID and
        /// EmployeeID of AxcomBoxReceiveFind1.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short UserID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertyGet); return ocx.UserID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertySet); ocx.UserID = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PositionID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertyGet); return ocx.PositionID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertySet); ocx.PositionID = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EmployeeID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertyGet); return ocx.EmployeeID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertySet); ocx.EmployeeID = value; }
        }

        /// <summary>
        /// ClearShow returns bool here rather than object, so callers get the control's result
        /// already typed.
        /// </summary>
        public virtual bool ClearShow()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ClearShow", ActiveXInvokeKind.MethodInvoke);
            return ocx.ClearShow();
        }

        /// <summary>
        /// ViewTempDocs and ViewFinalDocs return whatever the control gives back, as object.
        /// </summary>
        public virtual object ViewTempDocs()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ViewTempDocs", ActiveXInvokeKind.MethodInvoke);
            return ocx.ViewTempDocs();
        }

        public virtual object ViewFinalDocs()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ViewFinalDocs", ActiveXInvokeKind.MethodInvoke);
            return ocx.ViewFinalDocs();
        }

        /// <summary>
        /// Needs ocx from AttachInterfaces. A null ocx or a failed connection is swallowed, which
        /// leaves cookie null and the events unconnected.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomDistBillEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comDistributeBill.__comDistBill));
            }
            catch (Exception) { }
        }

        protected override void DetachSink()
        {
            // With cookie null this throws a NullReferenceException, which the catch absorbs.
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        protected override void AttachInterfaces()
        {
            // A failed cast leaves ocx null without any error here; the first guarded member
            // reports it later.
            try { ocx = (comDistributeBill._comDistBill)GetOcx(); } catch (Exception) { }
        }
    }

    /// <summary>
    /// ClassInterface None keeps COM from generating a class interface, so the connection point
    /// sees the sink only through the event interface it derives from.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomDistBillEventMulticaster : comDistributeBill.__comDistBill
    {
        private AxcomDistBill parent;

        /// <summary>
        /// Stores the host that CreateSink passes in as this.
        /// </summary>
        public AxcomDistBillEventMulticaster(AxcomDistBill parent)
        {
            this.parent = parent;
        }
    }
}
