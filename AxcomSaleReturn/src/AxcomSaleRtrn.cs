// ActiveX wrapper of the VB6 control, in the pattern of the wrappers beside it: each member forwards to the control (ocx).
#pragma warning disable 1591

namespace AxcomSaleReturn
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    // The repo holds no CLSID for this control; the zero GUID stands in for it.
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{00000000-0000-0000-0000-000000000000}")]
    public class AxcomSaleRtrn : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed interface of the hosted control, set only by AttachInterfaces. While it is null,
        /// every property and method below throws InvalidActiveXStateException instead of calling
        /// through.
        /// </summary>
        private comSaleReturn._comSaleRtrn ocx;
        /// <summary>
        /// Sink object that receives the control's COM events and hands them to
        /// RaiseOnPrintByDotNet. It is kept in a field so it stays referenced as long as the
        /// connection exists.
        /// </summary>
        private AxcomSaleRtrnEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection made in CreateSink and broken in DetachSink.
        /// </summary>
        private ConnectionPointCookie cookie;

        public AxcomSaleRtrn() : base("00000000-0000-0000-0000-000000000000") { }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string OLEConnectionString
        {
            // Each accessor checks ocx first and names the member and the access kind in the
            // exception. Otherwise it passes the value through unchanged.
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
        public virtual int EmployeeID
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertyGet); return ocx.EmployeeID; }
            set { if (ocx == null) throw new InvalidActiveXStateException("EmployeeID", ActiveXInvokeKind.PropertySet); ocx.EmployeeID = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string WhereClause
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("WhereClause", ActiveXInvokeKind.PropertyGet); return ocx.WhereClause; }
            set { if (ocx == null) throw new InvalidActiveXStateException("WhereClause", ActiveXInvokeKind.PropertySet); ocx.WhereClause = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ReturnType
        {
            get { if (ocx == null) throw new InvalidActiveXStateException("ReturnType", ActiveXInvokeKind.PropertyGet); return ocx.ReturnType; }
            set { if (ocx == null) throw new InvalidActiveXStateException("ReturnType", ActiveXInvokeKind.PropertySet); ocx.ReturnType = value; }
        }

        /// <summary>
        /// Forwards to the control and returns its result as an untyped object. ViewTempDocs and
        /// ViewFinalDocs follow the same pattern.
        /// </summary>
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

        public event __comSaleRtrn_PrintByDotNetEventHandler PrintByDotNet;

        /// <summary>
        /// Needs ocx from AttachInterfaces, because the cookie advises the control's connection
        /// point for the __comSaleRtrn source interface with the multicaster as sink. Any exception
        /// is absorbed, which leaves events unconnected while properties still work if ocx is set.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomSaleRtrnEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comSaleReturn.__comSaleRtrn));
            }
            catch (Exception) { }
        }

        protected override void DetachSink()
        {
            // If CreateSink failed and cookie stayed null, the exception from this call is
            // absorbed as well.
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        protected override void AttachInterfaces()
        {
            // If the cast fails, ocx stays null, so later member calls throw
            // InvalidActiveXStateException rather than InvalidCastException.
            try { ocx = (comSaleReturn._comSaleRtrn)GetOcx(); } catch (Exception) { }
        }

        internal void RaiseOnPrintByDotNet(object sender, __comSaleRtrn_PrintByDotNetEvent e)
        {
            // With no subscriber nothing runs, and the multicaster then writes the unchanged
            // values back to the control.
            if (PrintByDotNet != null) PrintByDotNet(sender, e);
        }
    }

    /// <summary>
    /// The fields are public and mutable because the multicaster reads them back after the handlers
    /// run.
    /// </summary>
    public class __comSaleRtrn_PrintByDotNetEvent
    {
        public string outTemplateFileName;
        public string outOLEConnectionString;
        public string outFormulas;
        public string outSQLQuery;
        public bool doPreview;

        public __comSaleRtrn_PrintByDotNetEvent(string outTemplateFileName, string outOLEConnectionString, string outFormulas, string outSQLQuery, bool doPreview)
        {
            this.outTemplateFileName = outTemplateFileName;
            this.outOLEConnectionString = outOLEConnectionString;
            this.outFormulas = outFormulas;
            this.outSQLQuery = outSQLQuery;
            this.doPreview = doPreview;
        }
    }

    public delegate void __comSaleRtrn_PrintByDotNetEventHandler(object sender, __comSaleRtrn_PrintByDotNetEvent e);

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so the control sees
    /// only the implemented __comSaleRtrn source interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomSaleRtrnEventMulticaster : comSaleReturn.__comSaleRtrn
    {
        private AxcomSaleRtrn parent;

        public AxcomSaleRtrnEventMulticaster(AxcomSaleRtrn parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The control calls this through the connection point. It wraps the five ref arguments in
        /// an event object and raises PrintByDotNet with the wrapper as sender. It then copies
        /// every field back into the ref parameters. For example, if a handler sets doPreview to
        /// false, the control receives false even if it passed true.
        /// </summary>
        public virtual void PrintByDotNet(ref string outTemplateFileName, ref string outOLEConnectionString, ref string outFormulas, ref string outSQLQuery, ref bool doPreview)
        {
            __comSaleRtrn_PrintByDotNetEvent e = new __comSaleRtrn_PrintByDotNetEvent(outTemplateFileName, outOLEConnectionString, outFormulas, outSQLQuery, doPreview);
            parent.RaiseOnPrintByDotNet(parent, e);
            outTemplateFileName = e.outTemplateFileName;
            outOLEConnectionString = e.outOLEConnectionString;
            outFormulas = e.outFormulas;
            outSQLQuery = e.outSQLQuery;
            doPreview = e.doPreview;
        }
    }
}
