/*
 * Hosts the GreenTRPDrivers ActiveX control and forwards just two calls, SetUserInfo and
 * ClearShow, each of which throws InvalidActiveXStateException while ocx is null. AttachInterfaces
 * fills ocx from GetOcx, CreateSink advises an AxGrnTRPDriversEventMulticaster on the control's
 * __GrnTRPDrivers connection point, and DetachSink disconnects it through the saved cookie. All
 * three swallow exceptions, so a failed attach shows up only later as that state exception.
 */
namespace AxGreenTRPDrivers
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// ActiveX wrapper of the control, in the pattern of the wrappers beside it: each member checks the control is attached and forwards to it.
    /// </summary>
    [AxHost.Clsid("{1c56375d-734f-4ee9-9d55-6de5735950f3}"), DesignTimeVisible(true)]
    public class AxGrnTRPDrivers : ActiveXHost.AxHost
    {
        private GreenTRPDrivers._GrnTRPDrivers ocx;
        private AxGrnTRPDriversEventMulticaster eventMulticaster;
        private AxHost.ConnectionPointCookie cookie;

        public AxGrnTRPDrivers() : base("1c56375d-734f-4ee9-9d55-6de5735950f3")
        {
        }

        public virtual void SetUserInfo()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("SetUserInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetUserInfo();
        }

        /// <summary>
        /// Returns the control's bool as is; the wrapper adds nothing but the attach check.
        /// </summary>
        public virtual bool ClearShow()
        {
            if (this.ocx == null) throw new AxHost.InvalidActiveXStateException("ClearShow", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.ClearShow();
        }

        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxGrnTRPDriversEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(GreenTRPDrivers.__GrnTRPDrivers));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // Throws on a null cookie after a failed CreateSink, and the catch absorbs it.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((GreenTRPDrivers._GrnTRPDrivers)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
    }
}
