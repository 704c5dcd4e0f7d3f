// ActiveX wrapper of the VB6 control, in the pattern of the wrappers beside it: each member forwards to the control (ocx).
#pragma warning disable 1591

namespace AxcomOrganization
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    // The repo holds no CLSID for this control; the zero GUID stands in for it.
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{00000000-0000-0000-0000-000000000000}")]
    public class AxcomOrganization1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Control reference that every property and ClearShow test for null before forwarding; set
        /// only by AttachInterfaces.
        /// </summary>
        private comOrganization._comOrganization1 ocx;
        /// <summary>
        /// Sink that turns the control's callbacks into calls on RaiseOnFormClearShow and
        /// RaiseOnFormView.
        /// </summary>
        private AxcomOrganization1EventMulticaster eventMulticaster;
        /// <summary>
        /// Kept from CreateSink so DetachSink can disconnect the sink it registered.
        /// </summary>
        private ConnectionPointCookie cookie;

        public AxcomOrganization1() : base("00000000-0000-0000-0000-000000000000") { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertyGet); return ocx.OLEConnectionString; }
            set { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertySet); ocx.OLEConnectionString = value; }
        }

        /// <summary>
        /// A short here, unlike the int UserID of the receipt wrapper, so values outside -32768 to
        /// 32767 cannot be passed.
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
        /// Returns the control's object result as is, after the usual null check on ocx.
        /// </summary>
        public virtual object ClearShow()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ClearShow", ActiveXInvokeKind.MethodInvoke);
            return ocx.ClearShow();
        }

        /// <summary>
        /// Raised by RaiseOnFormClearShow, which the multicaster calls when the control fires its
        /// FormClearShow callback.
        /// </summary>
        public event __comOrganization1_FormClearShowEventHandler FormClearShow;
        public event __comOrganization1_FormViewEventHandler FormView;

        /// <summary>
        /// Registers the multicaster for the control's event interface; without a successful
        /// connection neither FormClearShow nor FormView is raised by the control, and any
        /// exception here is dropped.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomOrganization1EventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comOrganization.__comOrganization1));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Disconnects through cookie; if CreateSink never set it, the resulting exception is
        /// caught and ignored.
        /// </summary>
        protected override void DetachSink()
        {
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        /// <summary>
        /// Sets ocx from the host; a failed call or cast leaves it null and is swallowed here.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try { ocx = (comOrganization._comOrganization1)GetOcx(); } catch (Exception) { }
        }

        /// <summary>
        /// Fires FormClearShow only when a handler is attached; the sender is the wrapper because
        /// the multicaster passes its parent.
        /// </summary>
        internal void RaiseOnFormClearShow(object sender, __comOrganization1_FormClearShowEvent e)
        {
            if (FormClearShow != null) FormClearShow(sender, e);
        }

        /// <summary>
        /// Same pattern as above for FormView, passing its two-field argument object through
        /// untouched.
        /// </summary>
        internal void RaiseOnFormView(object sender, __comOrganization1_FormViewEvent e)
        {
            if (FormView != null) FormView(sender, e);
        }
    }

    /// <summary>
    /// Arguments for FormClearShow; the multicaster fills formTypeID from the control's callback
    /// argument.
    /// </summary>
    public class __comOrganization1_FormClearShowEvent
    {
        public int formTypeID;

        public __comOrganization1_FormClearShowEvent(int formTypeID)
        {
            this.formTypeID = formTypeID;
        }
    }

    public delegate void __comOrganization1_FormClearShowEventHandler(object sender, __comOrganization1_FormClearShowEvent e);

    /// <summary>
    /// Arguments for FormView: formTypeID and whereClause are stored exactly as the control passed
    /// them, with no checking or trimming.
    /// </summary>
    public class __comOrganization1_FormViewEvent
    {
        public int formTypeID;
        public string whereClause;

        public __comOrganization1_FormViewEvent(int formTypeID, string whereClause)
        {
            this.formTypeID = formTypeID;
            this.whereClause = whereClause;
        }
    }

    public delegate void __comOrganization1_FormViewEventHandler(object sender, __comOrganization1_FormViewEvent e);

    /// <summary>
    /// Implements the control's event interface; each callback wraps its arguments in an event
    /// object and forwards it to the wrapper, so handlers see the wrapper, not the COM object, as
    /// sender.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomOrganization1EventMulticaster : comOrganization.__comOrganization1
    {
        private AxcomOrganization1 parent;

        public AxcomOrganization1EventMulticaster(AxcomOrganization1 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Example: a callback with formTypeID 3 becomes an event object whose formTypeID is 3,
        /// raised on parent with parent as sender.
        /// </summary>
        public virtual void FormClearShow(int formTypeID)
        {
            __comOrganization1_FormClearShowEvent e = new __comOrganization1_FormClearShowEvent(formTypeID);
            parent.RaiseOnFormClearShow(parent, e);
        }

        /// <summary>
        /// Both values go into one event object; whereClause is passed along even if the control
        /// sends null or an empty string.
        /// </summary>
        public virtual void FormView(int formTypeID, string whereClause)
        {
            __comOrganization1_FormViewEvent e = new __comOrganization1_FormViewEvent(formTypeID, whereClause);
            parent.RaiseOnFormView(parent, e);
        }
    }
}
