// ActiveX wrapper of the VB6 control, in the pattern of the wrappers beside it: each member forwards to the control (ocx).
#pragma warning disable 1591

namespace AxcomPurchaseOrderFind
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{738ca9da-9863-4cd0-85a4-1363695dd011}")]
    public class AxcomPCHOrderFind : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed handle to the control, set only by AttachInterfaces. While it is null, every
        /// method below throws InvalidActiveXStateException rather than forwarding.
        /// </summary>
        private comPurchaseOrderFind._comPCHOrderFind ocx;
        private AxcomPCHOrderFindEventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the same class id as the Clsid attribute, so base and attribute name the same
        /// control.
        /// </summary>
        public AxcomPCHOrderFind() : base("738ca9da-9863-4cd0-85a4-1363695dd011") { }

        public virtual bool ClearShow()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ClearShow", ActiveXInvokeKind.MethodInvoke);
            return ocx.ClearShow();
        }

        /// <summary>
        /// Both arguments go straight to the control; the wrapper adds no range check on the sort
        /// column.
        /// </summary>
        public virtual void DoSort(short current, short flexTempDocsSortCol)
        {
            if (ocx == null) throw new InvalidActiveXStateException("DoSort", ActiveXInvokeKind.MethodInvoke);
            ocx.DoSort(current, flexTempDocsSortCol);
        }

        /// <summary>
        /// whereClause is passed by reference, so any change the control makes to it is visible to
        /// the caller after the call returns.
        /// </summary>
        public virtual object PrintResult(ref string whereClause)
        {
            if (ocx == null) throw new InvalidActiveXStateException("PrintResult", ActiveXInvokeKind.MethodInvoke);
            return ocx.PrintResult(ref whereClause);
        }

        public virtual void SetUserInfo()
        {
            if (ocx == null) throw new InvalidActiveXStateException("SetUserInfo", ActiveXInvokeKind.MethodInvoke);
            ocx.SetUserInfo();
        }

        public virtual object ToExcel(ref string whereClause)
        {
            if (ocx == null) throw new InvalidActiveXStateException("ToExcel", ActiveXInvokeKind.MethodInvoke);
            return ocx.ToExcel(ref whereClause);
        }

        public virtual bool UnloadInvoice()
        {
            if (ocx == null) throw new InvalidActiveXStateException("UnloadInvoice", ActiveXInvokeKind.MethodInvoke);
            return ocx.UnloadInvoice();
        }

        /// <summary>
        /// sPInvoiceID goes by reference, so the caller's variable holds whatever the control
        /// leaves in it. The bool result comes back from the control unchanged.
        /// </summary>
        public virtual bool View(ref int sPInvoiceID)
        {
            if (ocx == null) throw new InvalidActiveXStateException("View", ActiveXInvokeKind.MethodInvoke);
            return ocx.View(ref sPInvoiceID);
        }

        public virtual object ViewFinalDocs()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ViewFinalDocs", ActiveXInvokeKind.MethodInvoke);
            return ocx.ViewFinalDocs();
        }

        public virtual object ViewTempDocs()
        {
            if (ocx == null) throw new InvalidActiveXStateException("ViewTempDocs", ActiveXInvokeKind.MethodInvoke);
            return ocx.ViewTempDocs();
        }

        /// <summary>
        /// Needs ocx, so it has to run after AttachInterfaces; a failure to connect is caught and
        /// leaves the wrapper without events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomPCHOrderFindEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comPurchaseOrderFind.__comPCHOrderFind));
            }
            catch (Exception) { }
        }

        /// <summary>
        /// If CreateSink never produced a cookie, the exception from Disconnect is caught and
        /// teardown continues.
        /// </summary>
        protected override void DetachSink()
        {
            try { cookie.Disconnect(); } catch (Exception) { }
        }

        /// <summary>
        /// A failed cast leaves ocx null; the error surfaces later as InvalidActiveXStateException
        /// from the first member used.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try { ocx = (comPurchaseOrderFind._comPCHOrderFind)GetOcx(); } catch (Exception) { }
        }
    }
}
