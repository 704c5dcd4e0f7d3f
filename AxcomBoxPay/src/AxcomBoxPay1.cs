// ActiveX wrapper of the VB6 control, in the pattern of the wrappers beside it, with the properties and methods the programs use (each forwards to the control, ocx) and all its events.
#pragma warning disable 1591

namespace AxcomBoxPay
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    // The repo holds no CLSID for this control; the zero GUID stands in for it.
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{00000000-0000-0000-0000-000000000000}")]
    public class AxcomBoxPay1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Set only by AttachInterfaces; each property and method below tests it first and throws
        /// InvalidActiveXStateException while it is null.
        /// </summary>
        private comBoxPay._comBoxPay1 ocx;
        private AxcomBoxPay1EventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        public AxcomBoxPay1() : base("00000000-0000-0000-0000-000000000000") { }

        /// <summary>
        /// DispId fixes the dispatch id under which this property is exposed, and Hidden keeps the
        /// Windows Forms designer from writing its value into generated code, so it is set in code
        /// at run time.
        /// </summary>
        [DispId(1745027075)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short UserID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertyGet); return ocx.UserID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("UserID", ActiveXInvokeKind.PropertySet); ocx.UserID = value; }
        }

        /// <summary>
        /// The lower-case name matches the member on _comBoxPay1, so callers must use positionID as
        /// spelled.
        /// </summary>
        [DispId(1745027074)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short positionID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("positionID", ActiveXInvokeKind.PropertyGet); return ocx.positionID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("positionID", ActiveXInvokeKind.PropertySet); ocx.positionID = value; }
        }

        [DispId(1745027073)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertyGet); return ocx.OLEConnectionString; }
            set { if (ocx == null) throw new InvalidActiveXStateException("OLEConnectionString", ActiveXInvokeKind.PropertySet); ocx.OLEConnectionString = value; }
        }

        [DispId(1745027072)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short EmployeeID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertyGet); return ocx.EmployeeID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertySet); ocx.EmployeeID = value; }
        }

        /// <summary>
        /// The string goes to the control exactly as given; the wrapper neither checks nor alters
        /// it.
        /// </summary>
        [DispId(1745027087)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SQLString
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("SQLString", ActiveXInvokeKind.PropertyGet); return ocx.SQLString; }
            set { if (ocx == null) throw new InvalidActiveXStateException("SQLString", ActiveXInvokeKind.PropertySet); ocx.SQLString = value; }
        }

        public virtual object ClearShow()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ClearShow", ActiveXInvokeKind.MethodInvoke);
            return ocx.ClearShow();
        }

        /// <summary>
        /// ViewTempDocs, ExpToExcel and SearchPrintView each take no arguments and return the
        /// control's result as object once ocx is set.
        /// </summary>
        public virtual object ViewTempDocs()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ViewTempDocs", ActiveXInvokeKind.MethodInvoke);
            return ocx.ViewTempDocs();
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
        /// Raised through the RaiseOn methods below by AxcomBoxPay1EventMulticaster, once
        /// CreateSink has connected it to the control.
        /// </summary>
        public event __comBoxPay1_CreateNewRelationshipEventHandler CreateNewRelationship;
        public event __comBoxPay1_ShowRelationshipsEventHandler ShowRelationships;
        /// <summary>
        /// Handlers may rewrite the argument's fields; the multicaster copies them back to the
        /// control after every handler has run.
        /// </summary>
        public event __comBoxPay1_PrintByDotNetEventHandler PrintByDotNet;

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomBoxPay1EventMulticaster(this);
                // Reads ocx, so AttachInterfaces must have set it; the cookie connects the
                // multicaster to the __comBoxPay1 source interface, and any exception is caught
                // with no sink connected.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comBoxPay.__comBoxPay1));
            }
            catch (Exception) { }
        }

        protected override void DetachSink()
        {
            // If CreateSink left cookie null, this throws, and the catch ends the call.
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        protected override void AttachInterfaces()
        {
            // If GetOcx throws or its object is not a _comBoxPay1, the exception is caught and ocx
            // stays null.
            try { ocx = (comBoxPay._comBoxPay1)GetOcx(); } catch (Exception) { }
        }

        /// <summary>
        /// The multicaster passes the wrapper itself as sender; with no handler attached the call
        /// does nothing.
        /// </summary>
        internal void RaiseOnCreateNewRelationship(object sender, __comBoxPay1_CreateNewRelationshipEvent e)
        {
            if (CreateNewRelationship != null) CreateNewRelationship(sender, e);
        }

        internal void RaiseOnShowRelationships(object sender, __comBoxPay1_ShowRelationshipsEvent e)
        {
            if (ShowRelationships != null) ShowRelationships(sender, e);
        }

        /// <summary>
        /// Handlers run in order on one shared argument object, so the last write to a field is the
        /// value the multicaster sends back.
        /// </summary>
        internal void RaiseOnPrintByDotNet(object sender, __comBoxPay1_PrintByDotNetEvent e)
        {
            if (PrintByDotNet != null) PrintByDotNet(sender, e);
        }
    }

    /// <summary>
    /// Carries the form type id and form id received from the control in public fields; like the
    /// other argument classes here it does not derive from EventArgs.
    /// </summary>
    public class __comBoxPay1_CreateNewRelationshipEvent
    {
        public int formTypeID;
        public int formID;

        public __comBoxPay1_CreateNewRelationshipEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    public delegate void __comBoxPay1_CreateNewRelationshipEventHandler(object sender, __comBoxPay1_CreateNewRelationshipEvent e);

    public class __comBoxPay1_ShowRelationshipsEvent
    {
        public int formTypeID;
        public int formID;

        public __comBoxPay1_ShowRelationshipsEvent(int formTypeID, int formID)
        {
            this.formTypeID = formTypeID;
            this.formID = formID;
        }
    }

    public delegate void __comBoxPay1_ShowRelationshipsEventHandler(object sender, __comBoxPay1_ShowRelationshipsEvent e);

    /// <summary>
    /// Fields start as the values the control sent, and handlers overwrite them to return a
    /// different template, connection string, formulas, SQL or preview choice; for example, if the
    /// control sends doPreview true and a handler sets e.doPreview to false, false is written back
    /// into the control's ref parameter.
    /// </summary>
    public class __comBoxPay1_PrintByDotNetEvent
    {
        public string outTemplateFileName;
        public string outOLEConnectionString;
        public string outFormulas;
        public string outSQLQuery;
        public bool doPreview;

        public __comBoxPay1_PrintByDotNetEvent(string outTemplateFileName, string outOLEConnectionString, string outFormulas, string outSQLQuery, bool doPreview)
        {
            this.outTemplateFileName = outTemplateFileName;
            this.outOLEConnectionString = outOLEConnectionString;
            this.outFormulas = outFormulas;
            this.outSQLQuery = outSQLQuery;
            this.doPreview = doPreview;
        }
    }

    public delegate void __comBoxPay1_PrintByDotNetEventHandler(object sender, __comBoxPay1_PrintByDotNetEvent e);

    /// <summary>
    /// Implements __comBoxPay1 so ConnectionPointCookie can route the control's events here;
    /// ClassInterfaceType.None exposes only that interface to COM.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomBoxPay1EventMulticaster : comBoxPay.__comBoxPay1
    {
        /// <summary>
        /// The wrapper whose RaiseOn methods each event calls, also passed on as the sender.
        /// </summary>
        private AxcomBoxPay1 parent;

        public AxcomBoxPay1EventMulticaster(AxcomBoxPay1 parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Wraps both ids in an argument object and raises the wrapper's event; nothing goes back
        /// to the control.
        /// </summary>
        public virtual void CreateNewRelationship(int formTypeID, int formID)
        {
            __comBoxPay1_CreateNewRelationshipEvent e = new __comBoxPay1_CreateNewRelationshipEvent(formTypeID, formID);
            parent.RaiseOnCreateNewRelationship(parent, e);
        }

        public virtual void ShowRelationships(int formTypeID, int formID)
        {
            __comBoxPay1_ShowRelationshipsEvent e = new __comBoxPay1_ShowRelationshipsEvent(formTypeID, formID);
            parent.RaiseOnShowRelationships(parent, e);
        }

        /// <summary>
        /// The order matters: the argument object is built from the incoming values, the handlers
        /// run, and then each field is copied into its ref parameter; with no handler attached,
        /// every value goes back unchanged.
        /// </summary>
        public virtual void PrintByDotNet(ref string outTemplateFileName, ref string outOLEConnectionString, ref string outFormulas, ref string outSQLQuery, ref bool doPreview)
        {
            __comBoxPay1_PrintByDotNetEvent e = new __comBoxPay1_PrintByDotNetEvent(outTemplateFileName, outOLEConnectionString, outFormulas, outSQLQuery, doPreview);
            parent.RaiseOnPrintByDotNet(parent, e);
            // Without these copies, edits made by handlers would stay in the argument object and
            // never reach the control.
            outTemplateFileName = e.outTemplateFileName;
            outOLEConnectionString = e.outOLEConnectionString;
            outFormulas = e.outFormulas;
            outSQLQuery = e.outSQLQuery;
            doPreview = e.doPreview;
        }
    }
}
