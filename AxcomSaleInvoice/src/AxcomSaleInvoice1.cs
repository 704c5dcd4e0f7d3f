// ActiveX wrapper of the VB6 control, in the pattern of the wrappers beside it: each member forwards to the control (ocx).
#pragma warning disable 1591

namespace AxcomSaleInvoice
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    // The repo holds no CLSID for this control; the zero GUID stands in for it.
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{00000000-0000-0000-0000-000000000000}")]
    public class AxcomSaleInvoice1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed handle to the control; it is null until AttachInterfaces succeeds, and every
        /// property and method below checks it first.
        /// </summary>
        private comSaleInvoice._comSaleInvoice1 ocx;
        /// <summary>
        /// Created in CreateSink; it receives the control's events and turns each into a call to
        /// one of the RaiseOn methods below.
        /// </summary>
        private AxcomSaleInvoice1EventMulticaster eventMulticaster;
        /// <summary>
        /// Connection token from CreateSink, used by DetachSink; it is null if CreateSink failed.
        /// </summary>
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The id handed to the base matches the ClsidAttribute on this class.
        /// </summary>
        public AxcomSaleInvoice1() : base("00000000-0000-0000-0000-000000000000") { }

        /// <summary>
        /// Hidden from designer serialization, so these values are never written into form code;
        /// they must be set at run time once the control is attached.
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
        /// The string is held by the control; the wrapper neither builds nor checks it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string WhereClause
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("WhereClause", ActiveXInvokeKind.PropertyGet); return ocx.WhereClause; }
            set { if (ocx == null) throw new InvalidActiveXStateException("WhereClause", ActiveXInvokeKind.PropertySet); ocx.WhereClause = value; }
        }

        public virtual object ClearShow()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ClearShow", ActiveXInvokeKind.MethodInvoke);
            return ocx.ClearShow();
        }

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
        /// Returns the control's result as a plain object, without interpretation.
        /// </summary>
        public virtual object SearchInvoice()
        {
            if (ocx == null) throw new InvalidActiveXStateException("SearchInvoice", ActiveXInvokeKind.MethodInvoke);
            return ocx.SearchInvoice();
        }

        /// <summary>
        /// Raised from the multicaster with this wrapper as sender, not the control itself.
        /// </summary>
        public event __comSaleInvoice1_CreateNewRelationshipEventHandler CreateNewRelationship;
        public event __comSaleInvoice1_ShowRelationshipsEventHandler ShowRelationships;
        public event __comSaleInvoice1_PrintByDotNetEventHandler PrintByDotNet;
        public event __comSaleInvoice1_SendSMSEventHandler SendSMS;

        /// <summary>
        /// The multicaster implements the control's source interface, so the connection point calls
        /// its methods when the control fires events. ocx must already be set, so this follows
        /// AttachInterfaces. Any failure is caught, and the four events then never fire.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomSaleInvoice1EventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comSaleInvoice.__comSaleInvoice1));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// If CreateSink failed, cookie is null; the exception from Disconnect is caught, so
        /// teardown goes on.
        /// </summary>
        protected override void DetachSink()
        {
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        protected override void AttachInterfaces()
        {
            // A failed cast leaves ocx null, so later calls throw InvalidActiveXStateException
            // instead of reaching the control.
            try { ocx = (comSaleInvoice._comSaleInvoice1)GetOcx(); } catch (Exception) { }
        }

        /// <summary>
        /// Called by the multicaster. With no subscribers, nothing is invoked.
        /// </summary>
        internal void RaiseOnCreateNewRelationship(object sender, __comSaleInvoice1_CreateNewRelationshipEvent e)
        {
            if (CreateNewRelationship != null) CreateNewRelationship(sender, e);
        }

        internal void RaiseOnShowRelationships(object sender, __comSaleInvoice1_ShowRelationshipsEvent e)
        {
            if (ShowRelationships != null) ShowRelationships(sender, e);
        }

        /// <summary>
        /// Handlers get e and may rewrite its fields. The multicaster's PrintByDotNet copies those
        /// fields back to the control after this call returns.
        /// </summary>
        internal void RaiseOnPrintByDotNet(object sender, __comSaleInvoice1_PrintByDotNetEvent e)
        {
            if (PrintByDotNet != null) PrintByDotNet(sender, e);
        }

        internal void RaiseOnSendSMS(object sender, __comSaleInvoice1_SendSMSEvent e)
        {
            if (SendSMS != null) SendSMS(sender, e);
        }
    }

    /// <summary>
    /// Carries two ids from the control to handlers. Changes handlers make to it never reach the
    /// control, because the multicaster copies nothing back.
    /// </summary>
    public class __comSaleInvoice1_CreateNewRelationshipEvent
    {
        public int formTypeID;
        public int formID;

        public __comSaleInvoice1_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    public delegate void __comSaleInvoice1_CreateNewRelationshipEventHandler(object sender, __comSaleInvoice1_CreateNewRelationshipEvent e);

    public class __comSaleInvoice1_ShowRelationshipsEvent
    {
        public int formTypeID;
        public int formID;

        public __comSaleInvoice1_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    public delegate void __comSaleInvoice1_ShowRelationshipsEventHandler(object sender, __comSaleInvoice1_ShowRelationshipsEvent e);

    /// <summary>
    /// Fields start as the control's values and are copied back after the handlers run, so they act
    /// as in-out values.
    /// </summary>
    public class __comSaleInvoice1_PrintByDotNetEvent
    {
        public string outTemplateFileName;
        public string outOLEConnectionString;
        public string outFormulas;
        public string outSQLQuery;
        public bool doPreview;

        public __comSaleInvoice1_PrintByDotNetEvent(string outTemplateFileName, string outOLEConnectionString, string outFormulas, string outSQLQuery, bool doPreview)
        {
            this.outTemplateFileName = outTemplateFileName;
            this.outOLEConnectionString = outOLEConnectionString;
            this.outFormulas = outFormulas;
            this.outSQLQuery = outSQLQuery;
            this.doPreview = doPreview;
        }
    }

    public delegate void __comSaleInvoice1_PrintByDotNetEventHandler(object sender, __comSaleInvoice1_PrintByDotNetEvent e);

    /// <summary>
    /// Carries the two strings the control sends; nothing flows back.
    /// </summary>
    public class __comSaleInvoice1_SendSMSEvent
    {
        public string inCellPhone;
        public string inMessage;

        public __comSaleInvoice1_SendSMSEvent(string inCellPhone, string inMessage)
        {
            this.inCellPhone = inCellPhone;
            this.inMessage = inMessage;
        }
    }

    public delegate void __comSaleInvoice1_SendSMSEventHandler(object sender, __comSaleInvoice1_SendSMSEvent e);

    /// <summary>
    /// ClassInterfaceType.None gives COM no generated class interface, so the control reaches this
    /// object through the __comSaleInvoice1 source interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomSaleInvoice1EventMulticaster : comSaleInvoice.__comSaleInvoice1
    {
        /// <summary>
        /// The wrapper whose events this sink raises; every method below passes it as sender.
        /// </summary>
        private AxcomSaleInvoice1 parent;

        public AxcomSaleInvoice1EventMulticaster(AxcomSaleInvoice1 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Wraps the arguments in an event object and raises CreateNewRelationship on parent. The
        /// parameters are by value, so nothing returns to the control.
        /// </summary>
        public virtual void CreateNewRelationship(int formTypeID, int formID)
        {
            __comSaleInvoice1_CreateNewRelationshipEvent e = new __comSaleInvoice1_CreateNewRelationshipEvent(formTypeID, formID);
            parent.RaiseOnCreateNewRelationship(parent, e);
        }

        public virtual void ShowRelationships(int formTypeID, int formID)
        {
            __comSaleInvoice1_ShowRelationshipsEvent e = new __comSaleInvoice1_ShowRelationshipsEvent(formTypeID, formID);
            parent.RaiseOnShowRelationships(parent, e);
        }

        /// <summary>
        /// Copies the five ref values into e, raises PrintByDotNet, then writes e's fields back
        /// into the ref parameters so the control reads any changes. For example, if the control
        /// passes doPreview true and a handler sets e.doPreview to false, doPreview is false when
        /// the call returns. With no handlers, every value comes back as passed.
        /// </summary>
        public virtual void PrintByDotNet(ref string outTemplateFileName, ref string outOLEConnectionString, ref string outFormulas, ref string outSQLQuery, ref bool doPreview)
        {
            __comSaleInvoice1_PrintByDotNetEvent e = new __comSaleInvoice1_PrintByDotNetEvent(outTemplateFileName, outOLEConnectionString, outFormulas, outSQLQuery, doPreview);
            parent.RaiseOnPrintByDotNet(parent, e);
            outTemplateFileName = e.outTemplateFileName;
            outOLEConnectionString = e.outOLEConnectionString;
            outFormulas = e.outFormulas;
            outSQLQuery = e.outSQLQuery;
            doPreview = e.doPreview;
        }

        /// <summary>
        /// Same shape as CreateNewRelationship: the values go into e and on to the parent's SendSMS
        /// handlers, with no write-back.
        /// </summary>
        public virtual void SendSMS(string inCellPhone, string inMessage)
        {
            __comSaleInvoice1_SendSMSEvent e = new __comSaleInvoice1_SendSMSEvent(inCellPhone, inMessage);
            parent.RaiseOnSendSMS(parent, e);
        }
    }
}
