// ActiveX wrapper of comBoxPayCash1, in the pattern of the other Axcom wrappers; its one event from the multicaster.
namespace AxcomBoxPayCash
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [DefaultEvent("PrintByDotNet"), DesignTimeVisible(true)]
    public class AxcomBoxPayCash1 : ActiveXHost.AxHost
    {
        private comBoxPayCash._comBoxPayCash1 ocx;
        private AxcomBoxPayCash1EventMulticaster eventMulticaster;
        private ConnectionPointCookie cookie;

        /// <summary>
        /// The control's CLSID is not in the repo (the type library is absent), so none is passed here.
        /// </summary>
        public AxcomBoxPayCash1()
            : base(Guid.Empty.ToString())
        {
        }

        public event __comBoxPayCash1_PrintByDotNetEventHandler PrintByDotNet;

        internal void RaiseOnPrintByDotNet(object sender, __comBoxPayCash1_PrintByDotNetEvent e)
        {
            if (this.PrintByDotNet != null)
            {
                this.PrintByDotNet(sender, e);
            }
        }

        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxcomBoxPayCash1EventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(comBoxPayCash.__comBoxPayCash1));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (comBoxPayCash._comBoxPayCash1)GetOcx();
            }
            catch (Exception)
            {
            }
        }
    }
}
