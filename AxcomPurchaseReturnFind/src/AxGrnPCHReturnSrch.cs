/*
 * Forwards method calls to a hosted ActiveX control. AttachInterfaces casts the host's object into
 * ocx, CreateSink then connects an event sink through a connection point, and DetachSink releases
 * it. Every method throws InvalidActiveXStateException while ocx is null and otherwise returns the
 * control's result unchanged, so AttachInterfaces must succeed before any call.
 */
namespace AxcomPurchaseReturnFind
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ActiveX wrapper of the control, in the pattern of the wrappers beside it: each member checks the control is attached and forwards to it.
    /// </summary>
    [AxHost.Clsid("{b7ec3bd7-535d-4be9-adf8-d6980085e0bf}"), DesignTimeVisible(true)]
    public class AxGrnPCHReturnSrch : ActiveXHost.AxHost
    {
        /// <summary>
        /// Set only by AttachInterfaces; each method checks it before forwarding.
        /// </summary>
        private comPurchaseReturnFind._GrnPCHReturnSrch ocx;
        private AxGrnPCHReturnSrchEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;

        public AxGrnPCHReturnSrch() : base("b7ec3bd7-535d-4be9-adf8-d6980085e0bf")
        {
        }

        /// <summary>
        /// iD is passed by reference, so the caller's variable ends up with whatever the control
        /// writes to it.
        /// </summary>
        public virtual bool View(ref int iD)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.View(ref iD);
        }

        /// <summary>
        /// whereClause goes by reference, so the control may change the caller's string.
        /// </summary>
        public virtual object ToExcel(ref string whereClause)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ToExcel", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.ToExcel(ref whereClause);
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

        public virtual void DoSort(short current, short flexTempDocsSortCol)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("DoSort", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.DoSort(current, flexTempDocsSortCol);
        }

        /// <summary>
        /// Like ToExcel, this takes whereClause by reference.
        /// </summary>
        public virtual object PrintResult(ref string whereClause)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("PrintResult", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.PrintResult(ref whereClause);
        }

        /// <summary>
        /// Reads ocx, so it must follow AttachInterfaces; a failed connection is caught and the
        /// wrapper runs without events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxGrnPCHReturnSrchEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comPurchaseReturnFind.__GrnPCHReturnSrch));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A null cookie from a failed CreateSink makes Disconnect throw; that exception is caught,
        /// so teardown goes on.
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
        /// On a failed cast ocx stays null, and the error appears later as
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((comPurchaseReturnFind._GrnPCHReturnSrch)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
    }
}
