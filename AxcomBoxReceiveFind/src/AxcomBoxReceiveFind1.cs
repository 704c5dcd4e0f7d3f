// ActiveX wrapper of the VB6 control, in the pattern of the wrappers beside it: each member forwards to the control (ocx).
#pragma warning disable 1591

namespace AxcomBoxReceiveFind
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    // The repo holds no CLSID for this control; the zero GUID stands in for it.
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{00000000-0000-0000-0000-000000000000}")]
    public class AxcomBoxReceiveFind1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Set by AttachInterfaces; every member checks it first and throws
        /// InvalidActiveXStateException while it is null.
        /// </summary>
        private comBoxReceiveFind._comBoxReceiveFind1 ocx;
        private AxcomBoxReceiveFind1EventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the base host the same CLSID string as the ClsidAttribute above; keep the two
        /// identical.
        /// </summary>
        public AxcomBoxReceiveFind1() : base("00000000-0000-0000-0000-000000000000") { }

        /// <summary>
        /// Hidden from designer serialization, so generated form code never sets it before the
        /// control is attached, when the setter would throw.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertyGet); return ocx.OLEConnectionString; }
            set { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertySet); ocx.OLEConnectionString = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short UserID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertyGet); return ocx.UserID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertySet); ocx.UserID = value; }
        }

        /// <summary>
        /// PositionID and EmployeeID are 32-bit here while UserID is 16-bit. Code that moves these
        /// IDs to the short-typed wrappers beside this one must narrow them explicitly.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PositionID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertyGet); return ocx.PositionID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("PositionID", ActiveXInvokeKind.PropertySet); ocx.PositionID = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int EmployeeID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertyGet); return ocx.EmployeeID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertySet); ocx.EmployeeID = value; }
        }

        /// <summary>
        /// Returns the control's result untouched, as object.
        /// </summary>
        public virtual object ClearShow()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ClearShow", ActiveXInvokeKind.MethodInvoke);
            return ocx.ClearShow();
        }

        public virtual object ExpToExcel()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ExpToExcel", ActiveXInvokeKind.MethodInvoke);
            return ocx.ExpToExcel();
        }

        public virtual object SearchPrintView()
        {
            if (ocx == null) throw new InvalidActiveXStateException("SearchPrintView", ActiveXInvokeKind.MethodInvoke);
            return ocx.SearchPrintView();
        }

        /// <summary>
        /// Requires ocx to be set already. A null ocx or a failed connection is swallowed, which
        /// leaves cookie null and no event connection.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomBoxReceiveFind1EventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comBoxReceiveFind.__comBoxReceiveFind1));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// A null cookie left by a failed CreateSink makes Disconnect throw, and the catch absorbs
        /// it.
        /// </summary>
        protected override void DetachSink()
        {
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        protected override void AttachInterfaces()
        {
            // A cast failure is silent here. It surfaces later as InvalidActiveXStateException
            // from the first member used.
            try { ocx = (comBoxReceiveFind._comBoxReceiveFind1)GetOcx(); } catch (Exception) { }
        }
    }

    /// <summary>
    /// Sink object handed to the connection point. ClassInterface None stops COM from generating a
    /// class interface, so the sink is seen only through the event interface it derives from.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomBoxReceiveFind1EventMulticaster : comBoxReceiveFind.__comBoxReceiveFind1
    {
        private AxcomBoxReceiveFind1 parent;

        /// <summary>
        /// Stores the host that CreateSink passes in as this.
        /// </summary>
        public AxcomBoxReceiveFind1EventMulticaster(AxcomBoxReceiveFind1 parent)
        {
            this.parent = parent;
        }
    }
}
