/*
 * Presents a hosted ActiveX control's properties, methods and events as a Windows Forms control.
 * AttachInterfaces casts the host's object into ocx; CreateSink then connects
 * AxcomSaleOrder1EventMulticaster to the control's connection point, and DetachSink disconnects it
 * through the saved cookie. Every property and method throws InvalidActiveXStateException while
 * ocx is null and otherwise forwards directly, returning the control's value unchanged. The four
 * internal RaiseOn methods fire the public events and do nothing when no handler is attached.
 */
namespace AxcomSaleOrder
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ActiveX wrapper of the sale-order control, in the pattern of the wrappers beside it; members from comSaleOrder1___v0 (156), events from the multicaster. The control's CLSID is not in the repo; the all-zero id stands in for it.
    /// </summary>
    [AxHost.Clsid("{00000000-0000-0000-0000-000000000000}"), DesignTimeVisible(true), DefaultEvent("CreateNewRelationship")]
    public class AxcomSaleOrder1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; each member checks it before every forward.
        /// </summary>
        private comSaleOrder._comSaleOrder1 ocx;
        /// <summary>
        /// Created in CreateSink and passed to the connection point as the sink object.
        /// </summary>
        private AxcomSaleOrder1EventMulticaster eventMulticaster;
        /// <summary>
        /// Token kept from CreateSink so DetachSink can disconnect; it is null if CreateSink
        /// failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The id passed to the base must match the Clsid attribute on the class.
        /// </summary>
        public AxcomSaleOrder1() : base("00000000-0000-0000-0000-000000000000")
        {
        }

        /// <summary>
        /// Like every property here, this is hidden from designer serialization, so no form code
        /// sets it; assign it at run time once the control is attached. Each property carries its
        /// own DispId, so keep them distinct when adding members.
        /// </summary>
        [DispId(1745027085), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string UserName
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.UserName; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UserName", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.UserName = value; }
        }

        /// <summary>
        /// Typed object, so whatever the caller assigns goes to the control with no conversion or
        /// check in the wrapper.
        /// </summary>
        [DispId(1745027084), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object DataSource
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.DataSource; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DataSource", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.DataSource = value; }
        }

        /// <summary>
        /// Named CtlBackColor on the wrapper but forwards to the control's BackColor; the exception
        /// text uses the wrapper name.
        /// </summary>
        [DispId(1745027083), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object CtlBackColor
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.BackColor; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.BackColor = value; }
        }

        /// <summary>
        /// Passed through as an object, without conversion.
        /// </summary>
        [DispId(1745027082), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object ObjectColor1
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ObjectColor1", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.ObjectColor1; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ObjectColor1", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.ObjectColor1 = value; }
        }

        [DispId(1745027081), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object ObjectColor2
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ObjectColor2", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.ObjectColor2; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ObjectColor2", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.ObjectColor2 = value; }
        }

        [DispId(1745027080), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object CommandColor
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CommandColor", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.CommandColor; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("CommandColor", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.CommandColor = value; }
        }

        [DispId(1745027079), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.OLEConnectionString; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("OLEConnectionString", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.OLEConnectionString = value; }
        }

        [DispId(1745027078), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short UserID
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.UserID; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("UserID", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.UserID = value; }
        }

        /// <summary>
        /// An int, unlike the short ids around it; the value goes through as is.
        /// </summary>
        [DispId(1745027077), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int AccPeriodSpecID
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("AccPeriodSpecID", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.AccPeriodSpecID; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("AccPeriodSpecID", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.AccPeriodSpecID = value; }
        }

        [DispId(1745027076), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PositionID
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.PositionID; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("PositionID", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.PositionID = value; }
        }

        [DispId(1745027075), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EmployeeID
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.EmployeeID; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("EmployeeID", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.EmployeeID = value; }
        }

        /// <summary>
        /// Setting ID writes straight into the control. The wrapper keeps no copy of this or any
        /// other property, so reads always ask the control.
        /// </summary>
        [DispId(1745027074), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ID
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ID", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.ID; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ID", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.ID = value; }
        }

        [DispId(1745027073), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ActiveInvID
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ActiveInvID", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.ActiveInvID; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ActiveInvID", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.ActiveInvID = value; }
        }

        /// <summary>
        /// Forwarded as a string; the wrapper neither builds nor checks it.
        /// </summary>
        [DispId(1745027072), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string WhereClause
        {
            get { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WhereClause", AxHost.ActiveXInvokeKind.PropertyGet); return this.ocx.WhereClause; }
            set { if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("WhereClause", AxHost.ActiveXInvokeKind.PropertySet); this.ocx.WhereClause = value; }
        }

        /// <summary>
        /// Each of these four events is raised only through its RaiseOn method below, which is
        /// internal to this assembly.
        /// </summary>
        public event __comSaleOrder1_CreateNewRelationshipEventHandler CreateNewRelationship;

        public event __comSaleOrder1_ShowRelationshipsEventHandler ShowRelationships;

        public event __comSaleOrder1_SendSMSEventHandler SendSMS;

        public event __comSaleOrder1_PrintByDotNetEventHandler PrintByDotNet;

        /// <summary>
        /// cSOrderID goes by reference, so the caller's variable holds whatever the control leaves
        /// in it after the call.
        /// </summary>
        public virtual bool View(ref int cSOrderID)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.View(ref cSOrderID);
        }

        /// <summary>
        /// Returns object here, while View returns bool; both results come straight from the
        /// control.
        /// </summary>
        public virtual object ClearShow()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.ClearShow();
        }

        /// <summary>
        /// Forwards with no arguments and no result; any effect stays inside the control.
        /// </summary>
        public virtual void SetUserInfo()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SetUserInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetUserInfo();
        }

        public virtual void SetColor()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SetColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetColor();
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
        /// Both arguments go to the control unchecked.
        /// </summary>
        public virtual void DoSort(short current, short flexSortCol)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DoSort", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.DoSort(current, flexSortCol);
        }

        /// <summary>
        /// Returns the control's result as an object; the wrapper does not interpret it.
        /// </summary>
        public virtual object ViewGotOrders()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ViewGotOrders", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.ViewGotOrders();
        }

        public virtual object ViewNonGotOrders()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ViewNonGotOrders", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.ViewNonGotOrders();
        }

        /// <summary>
        /// Uses ocx as the event source, so it has to run after AttachInterfaces. Any exception is
        /// caught, and the wrapper then works without events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxcomSaleOrder1EventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comSaleOrder.__comSaleOrder1));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When CreateSink failed, cookie is null; the exception from Disconnect is caught, so
        /// teardown continues.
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
        /// A failed cast is swallowed and ocx stays null, so the first property or method used
        /// throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((comSaleOrder._comSaleOrder1)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks for subscribers first, since invoking a null event delegate would throw
        /// NullReferenceException; with none, nothing happens.
        /// </summary>
        internal void RaiseOnCreateNewRelationship(object sender, __comSaleOrder1_CreateNewRelationshipEvent e)
        {
            if (this.CreateNewRelationship != null)
            {
                this.CreateNewRelationship(sender, e);
            }
        }

        /// <summary>
        /// Same guard as RaiseOnCreateNewRelationship; sender and e pass through untouched.
        /// </summary>
        internal void RaiseOnShowRelationships(object sender, __comSaleOrder1_ShowRelationshipsEvent e)
        {
            if (this.ShowRelationships != null)
            {
                this.ShowRelationships(sender, e);
            }
        }

        /// <summary>
        /// Same null guard; e reaches each handler as given.
        /// </summary>
        internal void RaiseOnSendSMS(object sender, __comSaleOrder1_SendSMSEvent e)
        {
            if (this.SendSMS != null)
            {
                this.SendSMS(sender, e);
            }
        }

        /// <summary>
        /// Same null guard. This method only invokes the handlers and returns nothing, so any
        /// change to e reaches the control only if the caller copies it back.
        /// </summary>
        internal void RaiseOnPrintByDotNet(object sender, __comSaleOrder1_PrintByDotNetEvent e)
        {
            if (this.PrintByDotNet != null)
            {
                this.PrintByDotNet(sender, e);
            }
        }
    }
}
