/*
 * Wraps a COM control for Windows Forms with two forwarding methods and no public events. Each
 * method throws InvalidActiveXStateException while ocx, set by AttachInterfaces, is null, and
 * otherwise returns the control's result unchanged. CreateSink and DetachSink connect and
 * disconnect an event sink, swallowing any exception.
 */
namespace AxcomPosition
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ActiveX wrapper of the control, in the pattern of the wrappers beside it: each member checks the control is attached and forwards to it.
    /// </summary>
    [AxHost.Clsid("{c9bf7723-2342-474d-8eba-8ee26025dd45}"), DesignTimeVisible(true)]
    public class AxcomPosition1 : ActiveXHost.AxHost
    {
        private comPosition._comPosition1 ocx;
        private AxcomPosition1EventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;

        public AxcomPosition1() : base("c9bf7723-2342-474d-8eba-8ee26025dd45")
        {
        }

        public virtual object ClearShow()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.ClearShow();
        }

        /// <summary>
        /// iD is an object passed by reference, so after the call the caller's variable holds
        /// whatever value the control left in it.
        /// </summary>
        public virtual object View(ref object iD)
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.View(ref iD);
        }

        /// <summary>
        /// Registers the sink for the control's event interface; it needs ocx already set, and any
        /// exception leaves cookie unset without being reported.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxcomPosition1EventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comPosition.__comPosition1));
            }
            catch (Exception)
            {
            }
        }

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
        /// Casts the host's control to its interface; on failure ocx stays null and both methods
        /// then throw.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((comPosition._comPosition1)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
    }
}
