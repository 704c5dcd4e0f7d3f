/*
 * Hosts an ActiveX control in Windows Forms and forwards three methods to it, each throwing
 * InvalidActiveXStateException while the control is not attached. AttachInterfaces casts the
 * hosted object into ocx. CreateSink then connects an AxcomEmployee1EventMulticaster to the
 * control's __comEmployee1 source interface, and DetachSink disconnects it. The wrapper declares
 * no events of its own.
 */
namespace AxcomEmployee
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ActiveX wrapper of the control, in the pattern of the wrappers beside it: each member checks the control is attached and forwards to it.
    /// </summary>
    [AxHost.Clsid("{e207d097-25f1-416f-8b84-d55c64d676c0}"), DesignTimeVisible(true)]
    public class AxcomEmployee1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds; every method checks it before forwarding.
        /// </summary>
        private comEmployee._comEmployee1 ocx;
        private AxcomEmployee1EventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;

        public AxcomEmployee1() : base("e207d097-25f1-416f-8b84-d55c64d676c0")
        {
        }

        /// <summary>
        /// employeeID is passed by reference and holds the control's value after the call.
        /// </summary>
        public virtual bool View(ref int employeeID)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.View(ref employeeID);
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

        /// <summary>
        /// Relies on ocx from AttachInterfaces; any failure is discarded, leaving cookie null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxcomEmployee1EventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comEmployee.__comEmployee1));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A null cookie left by a failed CreateSink throws here and is discarded with any other
        /// error.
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
        /// A failed cast is discarded, so ocx stays null and each method throws on use.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((comEmployee._comEmployee1)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
    }
}
